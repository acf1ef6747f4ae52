/*
 * Each call moves the left rain volume: while F_RainL is set it rises by FadeKeisu, otherwise it
 * holds at 100 or eases down. The result then goes to panel 180 and sound 124.
 */
using System;
using System.Windows.Forms;

namespace BlocklyAts
{
  public partial class AtsProgram
  {
    private void RainL()
    {
      if ((F_RainL == true))
      {
        if ((RainL_vol <= 100))
        {
          RainL_vol = ((RainL_vol.GetType().Name == "Double") ? RainL_vol : 0d) + FadeKeisu;
        }
      }
      else
      {
        if ((RainL_vol >= 100))
        {
          RainL_vol = 100;
        }
        else
        {
          if ((RainL_vol <= 99))
          {
            RainL_vol = C.Sub(RainL_vol, 0.25);
            // Values at or below 99 fall 0.25 per call. Below 80 they snap to 0, so from 99 the
            // 77th call cuts the sound out.
            if ((RainL_vol < 80))
            {
              RainL_vol = 0;
            }
          }
        }
      }
      _c.SetPanel(180, C.Int(C.Mul(RainL_vol, 5)));
      _c.SetLegacySoundLV(124, Math.Min(Math.Max(Math.Round(C.Dbl(RainL_vol)), 0), 100));
    }
  }
}
