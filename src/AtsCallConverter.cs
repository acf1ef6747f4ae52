using BlocklyAts;

namespace AtsCallConverter8ccad1dc1562480f92c81d59a44218a5
{
    /// <summary>The vehicle's state in a frame, fields in the simulator's order.</summary>
    public struct AtsVehicleState
    {
        public double Location;
        public float Speed;
        public int Time;
        public float BcPressure;
        public float MrPressure;
        public float ErPressure;
        public float BpPressure;
        public float SapPressure;
        public float Current;
    }

    /// <summary>A beacon that the train passes, fields in the simulator's order.</summary>
    public struct AtsBeaconData
    {
        public int Type;
        public int Signal;
        public float Distance;
        public int Optional;
    }

    /// <summary>The handles that the plug-in hands back each frame, in the simulator's order.</summary>
    public struct AtsHandles
    {
        public int Brake;
        public int Power;
        public int Reverser;
        public int ConstantSpeed;
    }

    /// <summary>
    /// The entry that the simulator calls: on load, every frame and on events, each call handed on
    /// to AtsProgram. The state is kept in statics, as the simulator's calls need.
    /// </summary>
    public static class AtsCallConverter
    {
        private static ApiProxy _api;
        private static FunctionCompanion _companion;
        private static AtsProgram _program;
        private static int _power;
        private static int _brake;
        private static int _reverser;

        public static void Load()
        {
            _api = new ApiProxy();
            _companion = new FunctionCompanion();
            _program = new AtsProgram(_api, _companion);
            _companion.Program = _program;
            _program.Load();
        }

        public static void Dispose()
        {
            _program.Unload();
        }

        public static void Initialize(int brake)
        {
            _program.Initialize(brake);
        }

        public static AtsHandles Elapse(AtsVehicleState state, int[] panel, int[] sound)
        {
            _api.EData_Vehicle_Speed = state.Speed;
            _api.Panel = panel;
            _api.Sound = sound;
            _companion.Tick(state.Time);
            _program.Elapse();
            return new AtsHandles { Brake = _brake, Power = _power, Reverser = _reverser, ConstantSpeed = 0 };
        }

        public static void SetPower(int notch)
        {
            _power = notch;
        }

        public static void SetBrake(int notch)
        {
            _brake = notch;
        }

        public static void SetReverser(int position)
        {
            _reverser = position;
        }

        public static void KeyDown(int key)
        {
            _program.KeyDown(key);
        }

        public static void KeyUp(int key)
        {
            _program.KeyUp(key);
        }

        public static void HornBlow(int type)
        {
            _program.HornBlow(type);
        }

        public static void DoorOpen()
        {
            _program.DoorChange();
            _program.DoorChangeAny();
        }

        public static void DoorClose()
        {
            _program.DoorChange();
            _program.DoorChangeAny();
        }

        public static void SetSignal(int signal)
        {
            _program.SetSignal(signal);
        }

        public static void SetBeaconData(AtsBeaconData data)
        {
            _program.SetBeacon(data.Type, data.Optional, data.Signal, data.Distance);
        }
    }
}
