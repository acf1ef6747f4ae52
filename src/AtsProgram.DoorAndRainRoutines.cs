/*
 * Small routines that each write fixed values: one panel index set to 2, a pair of legacy sounds
 * set to -10000, a switch sound set to 1, or the right and left rain fields. Rain starts by
 * setting volume 30 and raising the flag, and stops by clearing the flag and arming a timer named
 * for that side with 1200.
 */
#pragma warning disable 109
using System.IO.IsolatedStorage;
using System.Runtime.CompilerServices;
using System.Dynamic;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;

using System.Windows.Forms;

using System.Security.Permissions;
using System.Security.Cryptography;
using System.Runtime.Remoting;
using System.Reflection.Emit;
using System.ServiceProcess;
using System.ServiceModel;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Concurrent;
using System.Runtime.ConstrainedExecution;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Windows.Markup;
using Microsoft.VisualBasic;

namespace BlocklyAts {
	public partial class AtsProgram {
		private void _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F() {
			_c.SetPanel(C.Int(P_DOOR_BK_FLG),2);
		}

		private void _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2() {
			// Both sounds receive the same -10000 in one routine, so the pair is always set
			// together.
			_c.SetLegacySound(C.Int(S_BK_R_CLS),-10000);
			_c.SetLegacySound(C.Int(S_BK_R_OPN),-10000);
		}

		private void _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3() {
			_c.SetLegacySound(C.Int(S_sw_down),1);
		}

		private void _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3() {
			_c.SetLegacySound(C.Int(S_sw_up),1);
		}

		private void _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FR_E2_98_85() {
			RainR_vol=30;
			F_RainR=true;
		}

		/// <summary>
		/// Mirrors the right-side routine exactly; only the fields differ.
		/// </summary>
		private void _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FL_E2_98_85() {
			RainL_vol=30;
			F_RainL=true;
		}

		private void _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2R_E2_98_85() {
			F_RainR=false;
			// Each side uses its own timer name, so stopping right rain leaves the "RainL" timer
			// unaffected.
			_f.SetTimer("RainR",1200,false);
		}

		private void _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2L_E2_98_85() {
			F_RainL=false;
			_f.SetTimer("RainL",1200,false);
		}

	}
}
