/*
 * Adds two object-typed fields to the shared partial program class.
 */
using System.Windows.Forms;

namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private object L_DOOR_OPN;
        private object R_DOOR_OPN;
    }
}
