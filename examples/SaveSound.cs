#:project ../src/VASoundResource/VASoundResource.csproj
// Saves one of the library's sounds to a WAV file: dotnet run examples/SaveSound.cs -- <name> <file.wav>
using System;
using System.IO;
using VASoundResource.Properties;

if (args.Length != 2) {
    Console.WriteLine("usage: dotnet run examples/SaveSound.cs -- <name> <file.wav>");
    return 2;
}
using var sound = Resources.ResourceManager.GetStream(args[0], Resources.Culture);
if (sound == null) {
    Console.Error.WriteLine($"no sound named '{args[0]}'");
    return 1;
}
using (var file = File.Create(args[1])) {
    sound.CopyTo(file);
}
Console.WriteLine($"{args[0]}: {sound.Length} bytes written to {args[1]}");
return 0;
