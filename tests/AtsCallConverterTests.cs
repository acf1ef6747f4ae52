/*
 * Drives the plug-in through AtsCallConverter's static entry the way the simulator does and checks
 * the panel, sound and handle values that AtsProgram leaves behind. Each test gets a fresh
 * instance with new arrays, and its constructor calls Load, which builds a new ApiProxy,
 * FunctionCompanion and AtsProgram. A frame writes the door codes into panel 205 and 206, then
 * calls Elapse, which hands those arrays to ApiProxy. FunctionCompanion.Tick runs before
 * AtsProgram.Elapse, so timers see each frame's time. Because the entry is static, tests must run
 * one at a time.
 */
using AtsCallConverter8ccad1dc1562480f92c81d59a44218a5;
using Xunit;

// AtsCallConverter keeps the plug-in in statics, as the simulator's calls need.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test calls the entry as the simulator does: Load, Initialize, then frames with the
    /// door codes in panel 205 (left) and 206 (right), on one panel and one sound array.
    /// </summary>
    public class AtsCallConverterTests
    {
        private readonly int[] _panel = new int[256];
        private readonly int[] _sound = new int[256];

        public AtsCallConverterTests()
        {
            AtsCallConverter.Load();
            AtsCallConverter.Initialize(0);
            // Gives the program a first frame with both door codes at 0, so each test's first
            // frame is seen against that.
            Frame(0, 0, 0, 0);
        }

        /// <summary>
        /// Writes the codes into the shared panel before Elapse, so the program reads them from the
        /// array it was handed, as it would from the simulator.
        /// </summary>
        private AtsHandles Frame(int time, float speed, int left, int right)
        {
            _panel[205] = left;
            _panel[206] = right;
            return AtsCallConverter.Elapse(new AtsVehicleState { Time = time, Speed = speed }, _panel, _sound);
        }

        /// <summary>
        /// Distance stays 0; SetBeaconData passes Type, Optional, Signal and Distance on to
        /// AtsProgram.SetBeacon.
        /// </summary>
        private static void Beacon(int type, int optional, int signal)
        {
            AtsCallConverter.SetBeaconData(new AtsBeaconData { Type = type, Optional = optional, Signal = signal });
        }

        [Fact]
        public void LeftFrontDoorPlaysItsSoundsAndSetsItsIndicator()
        {
            Frame(100, 0, 1, 0);
            // Per ApiProxy's sound codes, 1 plays once and -10000 stops; opening expects the open
            // sounds and the close sound stopped.
            Assert.Equal(new[] { 1, 1, -10000 }, new[] { _sound[120], _sound[52], _sound[122] });
            Assert.Equal(1, _panel[38]);

            Frame(200, 0, 0, 0);
            Assert.Equal(new[] { 1, 1, -10000 }, new[] { _sound[122], _sound[53], _sound[120] });
            Assert.Equal(2, _panel[38]);
        }

        [Fact]
        public void RightRearDoorPlaysItsSoundsAndSetsItsIndicator()
        {
            Frame(100, 0, 0, 2);
            Assert.Equal(new[] { 1, 1, -10000 }, new[] { _sound[126], _sound[52], _sound[128] });
            Assert.Equal(1, _panel[39]);

            Frame(200, 0, 0, 0);
            Assert.Equal(new[] { 1, 1, -10000 }, new[] { _sound[128], _sound[53], _sound[126] });
            Assert.Equal(2, _panel[39]);
        }

        [Fact]
        public void RainBeaconTurnsRainOnAndOptionalZeroTurnsItOff()
        {
            Frame(100, 0, 1, 0);
            Beacon(131, 1, 0);
            Frame(200, 0, 1, 0);
            Assert.Equal(0, _sound[124]);

            Beacon(130, 1, 0);
            Frame(300, 0, 1, 0);
            // SetLegacySoundLV writes level * 100 - 10000, so -9900 is level 1.
            Assert.Equal(-9900, _sound[124]);

            Beacon(130, 0, 1);
            // A value of 7 that survives the next frame shows the program did not write this
            // entry.
            _sound[124] = 7;
            Frame(400, 0, 1, 0);
            Assert.Equal(7, _sound[124]);
        }

        [Fact]
        public void RainSoundSwellsWhileFrontDoorIsOpenBelow5Kmh()
        {
            Beacon(130, 1, 0);
            Frame(100, 0, 1, 1);
            Assert.Equal(new[] { -9900, -9900, 4 }, new[] { _sound[124], _sound[129], _panel[180] });
            Frame(200, 0, 1, 1);
            Frame(300, 0, 1, 1);
            // Two more frames raise -9900 to -9800, level 1 to level 2.
            Assert.Equal(new[] { -9800, -9800, 11 }, new[] { _sound[124], _sound[129], _panel[180] });

            // The values of 7 show whether the frame at exactly 5 km/h writes anything.
            _sound[124] = _sound[129] = _panel[180] = 7;
            Frame(400, 5, 1, 1);
            Assert.Equal(new[] { 7, 7, 7 }, new[] { _sound[124], _sound[129], _panel[180] });
        }

        [Fact]
        public void RainLevelStopsRisingAtFullVolume()
        {
            Beacon(130, 1, 0);
            for (var time = 100; time <= 20000; time += 100)
            {
                Frame(time, 0, 1, 0);
            }
            // A written 0 is level 100, since 100 * 100 - 10000 = 0.
            Assert.Equal(0, _sound[124]);
            Assert.Equal(500, _panel[180]);
        }

        [Fact]
        public void RainFadesOut1200msAfterFrontDoorCloses()
        {
            Beacon(130, 1, 0);
            Frame(100, 0, 0, 1);
            Frame(200, 0, 0, 0);
            Assert.Equal(-10000, _sound[129]);
            // If the close arms a 1200 ms timer in the frame at 200, SetTimer uses that frame's
            // time, so Due is 1400 and Tick skips it at 1399.
            Frame(1399, 0, 0, 0);
            Assert.Equal(-10000, _sound[129]);

            Frame(1400, 0, 0, 0);
            Assert.Equal(-100, _sound[129]);
            Frame(1500, 0, 0, 0);
            Assert.Equal(-200, _sound[129]);
            for (var time = 1600; time < 1600 + 74 * 100; time += 100)
            {
                Frame(time, 0, 0, 0);
            }
            Assert.Equal(-2000, _sound[129]);
            Frame(9000, 0, 0, 0);
            Assert.Equal(-10000, _sound[129]);
        }

        [Fact]
        public void DriversHandlesComeBackUnchanged()
        {
            AtsCallConverter.SetPower(3);
            AtsCallConverter.SetBrake(4);
            AtsCallConverter.SetReverser(-1);
            var handles = Frame(100, 0, 1, 0);
            // Elapse returns the stored brake, power and reverser and always returns ConstantSpeed
            // 0.
            Assert.Equal(new[] { 4, 3, -1, 0 }, new[] { handles.Brake, handles.Power, handles.Reverser, handles.ConstantSpeed });
        }

        [Fact]
        public void FrameWithNoDoorChangeOrAnUnknownCodePlaysNothing()
        {
            // Code 3 is set before the values of 7, so only the later frames are under test; 5 is
            // a code the program does not act on.
            Frame(100, 0, 3, 3);
            for (var i = 0; i < _sound.Length; i++)
            {
                _sound[i] = 7;
            }
            _panel[38] = _panel[39] = 7;

            Frame(200, 0, 3, 3);
            Frame(300, 0, 5, 3);
            Frame(400, 0, 3, 3);
            Assert.All(_sound, value => Assert.Equal(7, value));
            Assert.Equal(new[] { 7, 7 }, new[] { _panel[38], _panel[39] });
        }

        [Fact]
        public void RearDoorAloneLeavesRainAlone()
        {
            Beacon(130, 1, 0);
            Frame(100, 0, 2, 0);
            Assert.Equal(-10000, _sound[124]);
            Frame(200, 0, 3, 0);
            Frame(300, 0, 1, 0);
            Assert.Equal(7, _panel[180]);
        }

        [Fact]
        public void ClosingTheFrontDoorAgainRestartsItsTimer()
        {
            Beacon(130, 1, 0);
            Frame(100, 0, 0, 1);
            Frame(200, 0, 0, 0);
            // Arming the timer again replaces it in the dictionary, so the close at 400 moves the
            // due time to 1600.
            Frame(300, 0, 0, 1);
            Frame(400, 0, 0, 0);
            Frame(1400, 0, 0, 0);
            Assert.Equal(-10000, _sound[129]);
            Frame(1600, 0, 0, 0);
            Assert.Equal(-100, _sound[129]);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void ClosingLeftFrontDoorFadesTheLeftRainOnly(int left)
        {
            Beacon(130, 1, 0);
            Frame(100, 0, 1, 0);
            Frame(200, 0, left, 0);
            Assert.Equal(-10000, _sound[124]);
            // Both 0 and 2 count as closing the front door here.
            Frame(1399, 0, left, 0);
            Assert.Equal(-10000, _sound[124]);
            Frame(1400, 0, left, 0);
            Assert.Equal(-100, _sound[124]);
            Assert.Equal(-10000, _sound[129]);
        }
    }
}
