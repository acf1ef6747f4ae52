// Stands in for the train simulator, which can't run here: it calls the plug-in's entry as the
// simulator does (Load, Initialize, a frame or a beacon per input line, Dispose) and prints each
// panel and sound entry that a frame changed.
//   TIME SPEED LEFT RIGHT   one frame: time in ms, speed in km/h, door codes for panel 205 and 206
//   beacon TYPE OPTIONAL    a beacon
using System;
using System.Globalization;
using AtsCallConverter8ccad1dc1562480f92c81d59a44218a5;

namespace Example
{
    internal static class Program
    {
        private static void Main()
        {
            var panel = new int[256];
            var sound = new int[256];
            AtsCallConverter.Load();
            AtsCallConverter.Initialize(0);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0 || words[0].StartsWith("#"))
                {
                    continue;
                }
                if (words[0] == "beacon")
                {
                    AtsCallConverter.SetBeaconData(new AtsBeaconData { Type = int.Parse(words[1]), Optional = int.Parse(words[2]) });
                    continue;
                }
                var state = new AtsVehicleState { Time = int.Parse(words[0]), Speed = float.Parse(words[1], CultureInfo.InvariantCulture) };
                panel[205] = int.Parse(words[2]);
                panel[206] = int.Parse(words[3]);
                var panelBefore = (int[])panel.Clone();
                var soundBefore = (int[])sound.Clone();
                AtsCallConverter.Elapse(state, panel, sound);
                var output = "t=" + state.Time;
                for (var i = 0; i < panel.Length; i++)
                {
                    if (panel[i] != panelBefore[i])
                    {
                        output += " panel[" + i + "]=" + panel[i];
                    }
                }
                for (var i = 0; i < sound.Length; i++)
                {
                    if (sound[i] != soundBefore[i])
                    {
                        output += " sound[" + i + "]=" + sound[i];
                    }
                }
                Console.WriteLine(output);
            }
            AtsCallConverter.Dispose();
        }
    }
}
