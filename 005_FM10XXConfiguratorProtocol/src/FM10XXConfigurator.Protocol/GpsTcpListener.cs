/*
 * Runs a TCP accept loop on a BackgroundWorker thread that turns each incoming device connection
 * into a Profile. Start hands the port and backlog to DoWork, which listens on all local addresses
 * and handles one connection at a time. Each connection is wrapped in a GpsTcpClient, read, and
 * its parameters are parsed into a Profile; the outcome, success or failure, is raised through
 * ProfileReceived. Progress from both the loop and the client goes through ReportProgress, which
 * sets Status and Progress before signalling the worker, so ProgressChanged handlers read those
 * properties. Stop sets the cancellation flag and stops the listener so that a blocked accept
 * returns and the loop ends with Stopped.
 */
namespace FM10XXConfigurator.Protocol
{
    #region using

    using System;
    using System.ComponentModel;
    using System.Net;
    using System.Net.Sockets;
    using FM10XXConfigurator.Common;
    using FM10XXConfigurator.Protocol.FM11EventArgs;
    using Jalterex.Logging;

    #endregion

    /// <summary>
    /// Class for listening for devise connection.
    /// </summary>
    public sealed class GpsTcpListener
    {
        #region Events

        /// <summary>
        /// Occurs when profile has been received through TCP connection.
        /// </summary>
        public event EventHandler<ProfileReceivedOverTcpEventArgs> ProfileReceived;

        /// <summary>
        /// Occurs when listener was started.
        /// </summary>
        public event EventHandler<EventArgs> Started;

        /// <summary>
        /// Occurs when listener was stopped.
        /// </summary>
        public event EventHandler<EventArgs> Stopped;

        /// <summary>
        /// Occurs when progress changed.
        /// </summary>
        public event ProgressChangedEventHandler ProgressChanged
        {
            // Handlers are attached to the worker itself, so the sender they receive is the
            // BackgroundWorker, not this listener; the status text is only available through
            // Status.
            add { _bgWorker.ProgressChanged += value; }
            remove { _bgWorker.ProgressChanged -= value; }
        }

        #endregion

        #region Fields

        private readonly ILog _log;
        private readonly BackgroundWorker _bgWorker;
        /// <summary>
        /// Written on the worker thread in DoWork and read by Stop on the caller's thread, which is
        /// why Stop copies it into a local before the null check.
        /// </summary>
        private TcpListener _listener;
        /// <summary>
        /// Set to null at the top of every loop pass, so Client returns null while waiting for a
        /// connection.
        /// </summary>
        private GpsTcpClient _client;

        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="GpsTcpListener"/> class.
        /// </summary>
        public GpsTcpListener()
        {
            _log = LogManager.GetLogger(GetType());

            _bgWorker = new BackgroundWorker();
            // Needed because DoWork calls the worker's ReportProgress, which throws when progress
            // reporting is off; cancellation support is needed for the CancelAsync call in Stop.
            _bgWorker.WorkerReportsProgress = true;
            _bgWorker.WorkerSupportsCancellation = true;
            _bgWorker.DoWork += DoWork;
        }

        #endregion

        #region Properties
        public GpsTcpClient Client
        {
          get { return _client; }
        }

      
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        public string Status
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        public int? Progress
        {
            get;
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the listening on specified port.
        /// </summary>
        /// <param name="port">The port to listen.</param>
        public void Start(int port)
        {
            Start(port, 1);
        }

        /// <summary>
        /// Starts the listening on specified port with specifed backlog.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="backlog">The backlog.</param>
        public void Start(int port, int backlog)
        {
            // A second Start while the worker runs is ignored, even with a different port.
            if (!_bgWorker.IsBusy)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("Starting TCP Listener on port {0} with backlog of {1}.", port, backlog);
                }

                // The worker is not busy yet, so this only updates Status and Progress and raises
                // no ProgressChanged.
                ReportProgress("Starting ... ");

                var args = new GpsTcpListenerArgs
                               {
                                   Port = port,
                                   Backlog = backlog
                               };

                _bgWorker.RunWorkerAsync(args);
            }
        }

        /// <summary>
        /// Stops listening for connection.
        /// </summary>
        public void Stop()
        {
            if (_bgWorker.IsBusy)
            {
                if (_log.IsDebugEnabled)
                {
                    _log.Debug("Stopping TCP listener.");
                }

                ReportProgress("Stopping ... ");
                // CancelAsync only sets CancellationPending, which the loop checks before each
                // accept; stopping the listener is what breaks a wait that is already blocked.
                _bgWorker.CancelAsync();

                var listener = _listener;
                if (listener != null)
                {
                    listener.Stop();
                }
            }
        }

        #endregion

        #region Helper methods

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            int port;
            int backlog;

            var args = e.Argument as GpsTcpListenerArgs;

            // Fallback when the argument is not GpsTcpListenerArgs; the only RunWorkerAsync call,
            // in Start, passes one.
            if (args == null)
            {
                port = 1234;
                backlog = 1;
            }
            else
            {
                port = args.Port;
                backlog = args.Backlog;
            }

            ReportProgress("Starting TCP listener.");

            // If the port cannot be bound, the exception ends DoWork here, and neither Started nor
            // Stopped is raised.
            _listener = new TcpListener(IPAddress.Any, port);
            _listener.Start(backlog);

            // Raised on the worker thread, not the thread that called Start.
            OnStarted();
            ReportProgress("TCP listener started.");

            while (!_bgWorker.CancellationPending)
            {
                ReportProgress("Waiting for incomming connection.");

                TcpClient tcpClient = null;
                _client = null;

                try
                {
                    if (_log.IsDebugEnabled)
                    {
                      _log.DebugFormat("Waiting for incomming connections at {0}", _listener.LocalEndpoint);
                    }

                    tcpClient = _listener.AcceptTcpClient();

                    if (_log.IsDebugEnabled)
                    {
                      _log.DebugFormat("Received connection from {0}.", tcpClient.Client.RemoteEndPoint);
                    }
                }
                catch (SocketException ex)
                {
                    // This arrives when Stop calls listener.Stop during AcceptTcpClient; continue
                    // goes back to the loop test, where CancellationPending is already set, so the
                    // loop exits. Other socket errors are logged and rethrown, leaving DoWork
                    // before the cleanup and Stopped event below.
                    if (ex.SocketErrorCode == SocketError.Interrupted) // Received when Listener was stopped.
                    {
                        continue;
                    }

                    if (_log.IsErrorEnabled)
                    {
                        _log.Error("Error while waiting for incomming connection.", ex);
                    }

                    throw;
                }

                _client = new GpsTcpClient(tcpClient);

                // Forwards the client's progress; e.g. a client Progress of 40 with Status
                // "Reading" sets Progress to 40 and reports 40, while a null Progress reports
                // status only.
                _client.ProgressChanged += delegate
                {
																int? progress = _client.Progress;
																if (progress.HasValue)
																{
																	ReportProgress(_client.Status, _client.Progress.Value);
																}
																else
																{
																	ReportProgress(_client.Status);
																}
															};

                ReportProgress(string.Format("Received connection from {0}.", tcpClient.Client.RemoteEndPoint));

                ProfileReceivedOverTcpEventArgs connectionResult = null;
                try
                {
                    // Read runs synchronously on the worker thread, so no further connection is
                    // accepted until this one is finished.
                    _client.Read();

                    // An error reported by the client becomes a Failed result carrying that error,
                    // and no parsing is tried.
                    if (_client.Error == null)
                    {
                        var profile = new Profile();

                        var gpsTcpParameterParser = new GpsTcpParameterParser(_client.Parameters);
                        gpsTcpParameterParser.FillProfile(profile);

                        // An incomplete profile is thrown here so the catch below turns it into a
                        // Failed result.
                        if (!profile.HasData)
                        {
                            throw new Exception("The recieved profile is not full.");
                        }

                        connectionResult = new ProfileReceivedOverTcpEventArgs(ProfileReceivedResult.Ok, _client.IMEI,
                                                                               profile);
                    }
                    else
                    {
                        connectionResult = new ProfileReceivedOverTcpEventArgs(ProfileReceivedResult.Failed,
                                                                               _client.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from reading, parsing or the data check becomes a Failed
                    // result instead of ending the loop, so the listener keeps accepting.
                    connectionResult = new ProfileReceivedOverTcpEventArgs(ProfileReceivedResult.Failed, ex);
                }
                finally
                {
                    if (_log.IsDebugEnabled)
                    {
                        // Note the placeholder order: {1} is the IMEI and {0} the result.
                        _log.DebugFormat("Profile received from device {1} with result {0}.", connectionResult.Result,
                                         connectionResult.IMEI);
                    }

                    // Inside finally, so ProfileReceived fires once for every accepted connection
                    // whatever the outcome, on the worker thread.
                    OnProfileReceived(connectionResult);
                }
            }

            // Reached when the loop ends through cancellation; clearing the field keeps a later
            // Stop from touching a listener that is already stopped.
            _listener.Stop();
            _listener = null;

            OnStopped();
        }

        private void ReportProgress(string status)
        {
            // A null Progress marks a status-only message; the worker is still signalled with 0 so
            // that ProgressChanged fires.
            Progress = null;
            Status = status;

            // Outside a run only the properties change; no event is raised.
            if (_bgWorker.IsBusy)
            {
                _bgWorker.ReportProgress(0);
            }
        }

        private void ReportProgress(string status, int percent)
        {
            Progress = percent;
            Status = status;

            if (_bgWorker.IsBusy)
            {
                _bgWorker.ReportProgress(percent);
            }
        }

        #endregion

        #region OnEvents

        private void OnProfileReceived(ProfileReceivedOverTcpEventArgs args)
        {
            // Copying the delegate first means a handler that unsubscribes between the check and
            // the call cannot cause a null invocation.
            EventHandler<ProfileReceivedOverTcpEventArgs> temp = ProfileReceived;
            if (temp != null)
            {
                temp(this, args);
            }
        }

        private void OnStarted()
        {
            EventHandler<EventArgs> temp = Started;
            if (temp != null)
            {
                temp(this, EventArgs.Empty);
            }
        }

        private void OnStopped()
        {
            EventHandler<EventArgs> temp = Stopped;
            if (temp != null)
            {
                temp(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Carries port and backlog through the single object argument of RunWorkerAsync.
        /// </summary>
        private class GpsTcpListenerArgs
        {
            public int Port
            {
                get;
                set;
            }

            public int Backlog
            {
                get;
                set;
            }
        }

        #endregion
    }
}
