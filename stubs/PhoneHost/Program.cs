// Stands in for the phone platform's start: runs the app, relays a user's typing and tap, and shows the page.
using System;
using PhoneHost;

if (args.Length != 0 && args.Length != 2)
{
    Console.Error.WriteLine("usage: PhoneHost [EXPRESSION VARIABLE]");
    return 1;
}
var phone = new Phone();
if (args.Length == 2)
{
    phone.Differentiate(args[0], args[1]);
    Console.WriteLine("interstitial shown: " + phone.Interstitial.ShownUnitId);
}
Console.Write(phone.Text());
return 0;
