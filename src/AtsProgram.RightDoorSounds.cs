/*
 * Turns a change in the right-side door value into sound commands: when R_henka is raised, it
 * compares DOOR_R_old with DOOR_R, each expected in the range 0 to 3, and calls a fixed set of
 * helpers plus SetLegacySound on _c for the transition found. Across all twelve branches, bit 1 of
 * the value pairs with the S_FR_R sounds and bit 2 with the S_BK_R sounds. A bit that turns on
 * gets its _OPN index, and a bit that turns off gets its _CLS index. The flag is cleared
 * afterwards, so each raise is handled once.
 */
namespace BlocklyAts
{
    public partial class AtsProgram
    {
        /// <summary>
        /// The work is gated only by R_henka. Nothing here assigns DOOR_R_old, so unless other code
        /// updates it, the next raised flag is compared against the same old value.
        /// </summary>
        private void _E3_80_90R__E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_87_A6_E7_90_86()
        {
            // Example: DOOR_R_old 1 and DOOR_R 2 means bit 1 turns off and bit 2 turns on, so the
            // 1-to-2 branch sets S_FR_R_CLS and S_BK_R_OPN. If the two values are equal, or either
            // is outside 0 to 3, no branch matches, but the flag is still cleared.
            if (R_henka == true)
            {
                if (DOOR_R_old == 0)
                {
                    // From 0, every bit set in DOOR_R turns on, so only _OPN indices are set: 1
                    // gives S_FR_R_OPN, 2 gives S_BK_R_OPN, and 3 gives both.
                    if (DOOR_R == 1)
                    {
                        // In each branch, the helper calls come before SetLegacySound. Helpers
                        // containing _E5_89_8D appear only where bit 1 changes, and those
                        // containing _E5_BE_8C only where bit 2 changes.
                        _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                        _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                        _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                        // Every SetLegacySound call in this method passes 1 as its second
                        // argument.
                        _c.SetLegacySound(C.Int(S_FR_R_OPN), 1);
                        // The two helpers starting _E2_98_85 follow bit 1 alone. The one called
                        // here runs on each transition that turns that bit on: 0 to 1, 0 to 3, 2
                        // to 1 and 2 to 3. The other runs on each transition that turns it off: 1
                        // to 0, 1 to 2, 3 to 0 and 3 to 2. Transitions that leave bit 1 unchanged
                        // call neither.
                        _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FR_E2_98_85();
                    }
                    else if (DOOR_R == 2)
                    {
                        _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                        _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                        _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                        _c.SetLegacySound(C.Int(S_BK_R_OPN), 1);
                    }
                    else if (DOOR_R == 3)
                    {
                        _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                        _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                        _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                        _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                        _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                        _c.SetLegacySound(C.Int(S_FR_R_OPN), 1);
                        _c.SetLegacySound(C.Int(S_BK_R_OPN), 1);
                        _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FR_E2_98_85();
                    }
                }
                else
                {
                    // Here DOOR_R_old is nonzero; values above 3 match none of the inner branches.
                    if (DOOR_R_old == 1)
                    {
                        if (DOOR_R == 0)
                        {
                            _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_R_CLS), 1);
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2R_E2_98_85();
                        }
                        else if (DOOR_R == 2)
                        {
                            _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_R_CLS), 1);
                            _c.SetLegacySound(C.Int(S_BK_R_OPN), 1);
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2R_E2_98_85();
                        }
                        else if (DOOR_R == 3)
                        {
                            // Going from 1 to 3 leaves bit 1 set, so only the S_BK_R side is
                            // touched: one _OPN index and no _E2_98_85 helper.
                            _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_BK_R_OPN), 1);
                        }
                    }
                    else if (DOOR_R_old == 2)
                    {
                        if (DOOR_R == 0)
                        {
                            _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_BK_R_CLS), 1);
                        }
                        else if (DOOR_R == 1)
                        {
                            // Going from 2 to 1 flips both bits in opposite directions, so one
                            // _OPN and one _CLS index are set.
                            _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_R_OPN), 1);
                            _c.SetLegacySound(C.Int(S_BK_R_CLS), 1);
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FR_E2_98_85();
                        }
                        else if (DOOR_R == 3)
                        {
                            _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_R_OPN), 1);
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FR_E2_98_85();
                        }
                    }
                    else if (DOOR_R_old == 3)
                    {
                        // From 3, every change turns bits off, so only _CLS indices are set.
                        if (DOOR_R == 0)
                        {
                            _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_R_CLS), 1);
                            _c.SetLegacySound(C.Int(S_BK_R_CLS), 1);
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2R_E2_98_85();
                        }
                        else if (DOOR_R == 1)
                        {
                            _E3_80_90R__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_BK_R_CLS), 1);
                        }
                        else if (DOOR_R == 2)
                        {
                            _E3_80_90R__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_R_CLS), 1);
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2R_E2_98_85();
                        }
                    }
                }
                // Cleared after the comparison, even when no branch matched. Until R_henka is
                // raised again, later calls do nothing.
                R_henka = false;
            }
        }
    }
}
