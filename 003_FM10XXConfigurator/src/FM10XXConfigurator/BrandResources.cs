/*
 * Looks once for an optional Brand.dll beside the executable and builds a resource manager over
 * its "Brand" resources. MainTitle reads the main window title from those resources in the current
 * UI culture, and returns an empty string when the assembly or entry is missing.
 */
using System;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Jalterex.Logging;

namespace FM10XXConfigurator
{
    internal class BrandResources
    {
        private static ResourceManager resourceMan;
        /// <summary>
        /// Set after the first lookup whatever its outcome, so a missing or unloadable Brand.dll is
        /// not searched for again and the manager simply stays null.
        /// </summary>
        private static bool _resourceLoaded = false;

        private BrandResources() { }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (!_resourceLoaded && object.ReferenceEquals(resourceMan, null))
                {
                    string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Brand.dll");
                    if (File.Exists(fileName))
                    {
                        Assembly brandAssembly = null;
                        try
                        {
                            brandAssembly = Assembly.LoadFile(fileName);
                        }
                        catch (Exception e)
                        {
                            // On a load failure the error is logged and brandAssembly stays null,
                            // so no manager is created.
                            LogManager.GetLogger(typeof(BrandResources)).Error("BrandResources.ResourceManager", e);
                        }
                        if (brandAssembly != null)
                        {
                            resourceMan = new ResourceManager("Brand", brandAssembly, null);
                        }
                    }
                    _resourceLoaded = true;
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get
            {
                return CultureInfo.CurrentUICulture;
            }
        }
        internal static string MainTitle
        {
            get
            {
                string txt = String.Empty;
                // Short-circuit order matters: the null check must come before GetString; a null
                // lookup result falls through to an empty string.
                if (ResourceManager == null || (txt = ResourceManager.GetString("MainForm_Title", Culture)) == null)
                {
                    txt = String.Empty;
                }
                return txt;
            }
        }
    }
}
