/*
 * Numbers the parser kinds 1–18, using the same short type as IProfileParser.ID. No member has the
 * value 0, so default(ParserID) names no parser.
 */
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal enum ParserID : short
    { 
        StartProfile = 1,
        System = 2,
        Records = 3,
        SModes = 4,
        Scenarios = 5,
        Trip = 6,
        Autogeofencing = 7,
        Geofence = 8,
        Gprs = 9,
        Sms = 10,
        Securnum = 11,
        Operator = 12,
        Axl = 13,
        Io = 14,
        Obd = 15,
        Version = 16,
        SmsEventNumbers = 17,
        SmsEevnt = 18
    }
}
