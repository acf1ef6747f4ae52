/*
 * Steps RainR_vol once per call: it rises by FadeKeisu while F_RainR is true and is otherwise held
 * or lowered. It then sends the rounded value, clamped to 0–100, to _c.SetLegacySoundLV with 129.
 */
using System;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using AtsCallConverter8ccad1dc1562480f92c81d59a44218a5;
using System.Linq;
using System.Windows.Forms;

namespace BlocklyAts
{
    public partial class AtsProgram
    {
        private void RainR()
        {
            if (F_RainR == true)
            {
                if (RainR_vol <= 100)
                {
                    // A non-Double value counts as 0, so the first step starts at FadeKeisu. At
                    // exactly 100 one more step is allowed, and the final clamp caps the result.
                    RainR_vol = ((RainR_vol.GetType().Name == "Double") ? RainR_vol : 0d) + FadeKeisu;
                }
            }
            else
            {
                if (RainR_vol >= 100)
                {
                    RainR_vol = 100;
                }
                else
                {
                    // Values above 99 but below 100 are left unchanged.
                    if (RainR_vol <= 99)
                    {
                        RainR_vol = C.Sub(RainR_vol, 0.25);
                        // Below 80 the volume goes straight to 0.
                        if (RainR_vol < 80)
                        {
                            RainR_vol = 0;
                        }
                    }
                }
            }
            _c.SetLegacySoundLV(129, Math.Min(Math.Max(Math.Round(C.Dbl(RainR_vol)), 0), 100));
        }
    }
}
