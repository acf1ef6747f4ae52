using System.Windows.Forms;

namespace BlocklyAts
{
    public partial class AtsProgram
    {
        /// <summary>
        /// Every state field is typed object, so each stays null until something assigns it, and
        /// any read that compares or does arithmetic must first convert the stored value.
        /// </summary>
        private object L_DOOR_OPN;
        private object DR_FR_L;
        private object DOOR_L;
        private object R_DOOR_OPN;
        private object DR_FR_R;
        private object S_FR_L_CLS;
        private object P_DOOR_FR_EF_BC_BFFLG;
        private object S_BK_L_CLS;
        private object P_DOOR_BK_FLG;
        private object S_FR_R_CLS;
        private object S_BK_R_CLS;
        private object S_sw_down;
        private object S_sw_up;
        private object DR_BK_L;
        private object R_henka;
        private object P_DOOR_L;
        private object L_henka;
        private object DOOR_R;
        private object S_FR_L_OPN;
        private object S_BK_L_OPN;
        private object S_FR_R_OPN;
        private object S_BK_R_OPN;
        private object DR_BK_R;
        private object DOOR_R_old;
        private object DOOR_L_old;
        private object P_DOOR_R;
        private object BC_Rain;
        private object F_Rain;
        private object RainR_vol;
        private object RainL_vol;
        private object FadeKeisu;
        private object F_RainL;
        private object F_RainR;
        /// <summary>
        /// Both references are null until assigned, so any member that uses them before assignment
        /// throws NullReferenceException.
        /// </summary>
        private ApiProxy _c;
        private FunctionCompanion _f;
    }
}
