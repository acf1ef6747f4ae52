/*
 * Runs the door and rain sound logic for a vehicle plugin. Load sets flag defaults and the panel
 * and sound indices, and Elapse runs each frame. Elapse reads the two door panel values and sets a
 * change flag for each side whose value differs from the previous frame. The side handlers run
 * next, then the previous values are stored. Rain handling runs only while the rain flag set by
 * SetBeacon is on and speed is under 5.
 */
using Blockly.Libs;

namespace BlocklyAts
{
	public partial class AtsProgram
	{
        /// <summary>
        /// These fields are dynamic, so each holds a bool, an index or a number as assigned in Load
        /// and Elapse.
        /// </summary>
        dynamic DR_FR_L;
        dynamic DOOR_L;
        dynamic DR_FR_R;
        dynamic S_FR_L_CLS;
        dynamic P_DOOR_FR_EF_BC_BFFLG;
        dynamic S_BK_L_CLS;
        dynamic P_DOOR_BK_FLG;
        dynamic S_FR_R_CLS;
        dynamic S_BK_R_CLS;
        dynamic S_sw_down;
        dynamic S_sw_up;
        dynamic DR_BK_L;
        dynamic R_henka;
        dynamic P_DOOR_L;
        dynamic L_henka;
        dynamic DOOR_R;
        dynamic S_FR_L_OPN;
        dynamic S_BK_L_OPN;
        dynamic S_FR_R_OPN;
        dynamic S_BK_R_OPN;
        dynamic DR_BK_R;
        dynamic DOOR_R_old;
        dynamic DOOR_L_old;
        dynamic P_DOOR_R;
        dynamic BC_Rain;
        dynamic F_Rain;
        dynamic RainR_vol;
        dynamic RainL_vol;
        dynamic FadeKeisu;
        dynamic F_RainL;
        dynamic F_RainR;

        ApiProxy _c;
        FunctionCompanion _f;

        public AtsProgram(ApiProxy c, FunctionCompanion f)
        {
            _c = c;
            _f = f;
        }
		
		public void Load()
		{
			DR_FR_L = false;
			DR_FR_R = false;
			DR_BK_L = false;
			DR_BK_R = false;
			L_henka = false;
			R_henka = false;
			P_DOOR_L = 205;
			P_DOOR_R = 206;
			S_FR_L_OPN = 120;
			S_BK_L_OPN = 121;
			S_FR_L_CLS = 122;
			S_BK_L_CLS = 123;
			S_FR_R_OPN = 125;
			S_BK_R_OPN = 126;
			S_FR_R_CLS = 127;
			S_BK_R_CLS = 128;
			S_sw_down = 52;
			S_sw_up = 53;
			P_DOOR_FR_EF_BC_BFFLG = 38;
			P_DOOR_BK_FLG = 39;
			BC_Rain = 130;
			F_Rain = false;
			RainR_vol = 0;
			RainL_vol = 0;
			FadeKeisu = 0.725d;
			F_RainL = false;
			F_RainR = false;
        }
		
		public void Elapse()
		{
			// On the first frame DOOR_L_old is still null, so the comparison differs and L_henka
			// is set.
			DOOR_L = _c.GetPanel(C.Int(P_DOOR_L));
			if ((DOOR_L != DOOR_L_old)) {
				L_henka = true;
			}
			DOOR_R = _c.GetPanel(C.Int(P_DOOR_R));
			if ((DOOR_R != DOOR_R_old)) {
				R_henka = true;
			}
			// These run before the old values are updated, so they still see the previous panel
			// values in the _old fields.
			_E3_80_90L__E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_87_A6_E7_90_86();
			_E3_80_90R__E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_87_A6_E7_90_86();
			DOOR_L_old = DOOR_L;
			DOOR_R_old = DOOR_R;
			if ((F_Rain == true) && (_c.EData_Vehicle_Speed < 5)) {
				RainL();
				RainR();
			}
        }
		
		public void SetBeacon(int _pbeaconType, int _pbeaconOptional, int _pbeaconSignal, double _pbeaconDistance)
		{
			// Any nonzero optional value turns rain handling on, and zero turns it off.
			if ((_pbeaconType == BC_Rain)) {
				if ((_pbeaconOptional == 0)) {
					F_Rain = false;
				} else {
					F_Rain = true;
				}
			}
        }

        public void _etimertick_RainR()
		{
			// Timer callbacks only raise the matching volume to 99.
			RainR_vol = 99;
        }

        public void _etimertick_RainL()
		{
			RainL_vol = 99;
        }

		public void Initialize(int _pinitindex)
		{
        }
		
		public void KeyDown(int _pkey)
		{
        }
		
		public void KeyUp(int _pkey)
		{
        }
		
		public void HornBlow(int _phorntype)
		{
        }
		
		public void DoorChange()
		{
        }
		
		public void DoorChangeAny()
		{
        }
		
		public void SetSignal(int _psignal)
		{
        }
		
		public void PerformAI()
		{
        }
		
		public void Unload()
		{
        }
	}
}
