// Stand-in for the host: `dotnet run --project stubs/Device` starts the app on the device, then
// reads what the user does: `back`, `tap NAME`, or JavaScript run in the page the app shows.
using System;
using System.IO;
using IxraNix.Device;

string folder = Environment.GetEnvironmentVariable("DEVICE_FOLDER") ?? Path.Combine(Path.GetTempPath(), "ixranix-device");
Console.WriteLine("device folder: " + folder);
Launcher.Launch(folder);

string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0)
        continue;
    try
    {
        if (line == "back")
            Launcher.Back();
        else if (line.StartsWith("tap "))
            Console.WriteLine(await Launcher.Tap(line.Substring(4).Trim()) ? "tapped" : "no such button");
        else
            Console.WriteLine("=> " + await Launcher.RunJavaScript(line));
    }
    catch (Exception ex)
    {
        Console.WriteLine("error: " + ex.Message);
    }
}
