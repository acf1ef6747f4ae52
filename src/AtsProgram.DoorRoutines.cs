/*
 * Routines on AtsProgram that write fixed values through _c: three set a pair of legacy sound
 * slots to -10000, and three set a door flag panel to 1 or 2. None reads input, so the last call
 * decides each value.
 */
using SecurityElement = System.Security.SecurityElement;

using static BlocklyAts.C;

namespace BlocklyAts {
    public partial class AtsProgram {
        private void _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2 () {
_c.SetLegacySound(Int(S_FR_L_CLS), -10000);
_c.SetLegacySound(Int(S_FR_L_OPN), -10000);
        }
        private void _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F () {
// This writes the same panel index as the next method, which writes 2 instead of 1.
_c.SetPanel(Int(P_DOOR_FR_EF_BC_BFFLG), 1);
        }
                private void _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F () {
_c.SetPanel(Int(P_DOOR_FR_EF_BC_BFFLG), 2);
        }
                private void _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2 () {
_c.SetLegacySound(Int(S_BK_L_CLS), -10000);
_c.SetLegacySound(Int(S_BK_L_OPN), -10000);
        }
private void _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F () {
// Here the back flag gets only the value 1, while the front flag also gets 2.
_c.SetPanel(Int(P_DOOR_BK_FLG), 1);
        }
        private void _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2 () {
_c.SetLegacySound(Int(S_FR_R_CLS), -10000);
_c.SetLegacySound(Int(S_FR_R_OPN), -10000);
        }
            }
}
