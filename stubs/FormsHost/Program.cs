// Starts the app in the stand-in phone platform; each argument is a tap on the element that
// shows that text.
var host = new FormsHost.Host(System.Console.Out);
host.Start();
foreach (var text in args)
{
    if (!host.Tap(text))
        return 1;
}
return 0;
