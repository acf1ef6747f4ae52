/*
 * Turns a change in the DOOR_L value into sound calls. When L_henka is set, the method compares
 * DOOR_L_old with DOOR_L and, for each of the twelve ordered pairs of distinct values 0 to 3, runs
 * a fixed sequence of helper calls followed by _c.SetLegacySound on one or two of S_FR_L_OPN,
 * S_BK_L_OPN, S_FR_L_CLS and S_BK_L_CLS. The branches treat bit 0 of the value as the S_FR_L_*
 * side and bit 1 as the S_BK_L_* side, so 3 means both. L_henka works as a one-shot flag shared
 * with the rest of the class: it must be set, and both door fields filled in, before the call, and
 * it is cleared at the end. The method does not itself write DOOR_L_old.
 */
using AtsScenarioProxy;
namespace BlocklyAts
{
    public partial class AtsProgram
    {
        /// <summary>
        /// The nested checks pick DOOR_L_old first, then DOOR_L, so at most one of twelve branches
        /// runs per call. Inside a branch, each side whose bit changes gets its own stop call
        /// first, then the helper calls, then SetLegacySound. The second argument to SetLegacySound
        /// is 1 in every call.
        /// </summary>
        void _E3_80_90L__E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_87_A6_E7_90_86()
        {
            // If L_henka is false nothing happens, so repeated calls without a new change do no
            // work.
            if (L_henka)
            {
                // From 0 no bits are set, so every target value only adds sides and these branches
                // use only the _OPN sounds.
                if (DOOR_L_old == 0)
                {
                    // For example, 0 to 1 sets bit 0 only, so only the S_FR_L_* side is touched.
                    // It also calls _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FL_E2_98_85, which
                    // runs in every branch where bit 0 goes from clear to set: 0 to 1, 0 to 3, 2
                    // to 1 and 2 to 3.
                    if (DOOR_L == 1)
                    {
                        _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                        _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                        _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                        _c.SetLegacySound(C.Int(S_FR_L_OPN), 1);
                        _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FL_E2_98_85();
                    }
                    else
                    {
                        // 0 to 2 sets bit 1 only, so only the S_BK_L_* stop call, open method and
                        // sound run.
                        if (DOOR_L == 2)
                        {
                            _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                            _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_BK_L_OPN), 1);
                        }
                        else
                        {
                            // 0 to 3 sets both bits, so both stop calls run before either open
                            // method, and both _OPN sounds play.
                            if (DOOR_L == 3)
                            {
                                _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                                _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                                _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                                _c.SetLegacySound(C.Int(S_FR_L_OPN), 1);
                                _c.SetLegacySound(C.Int(S_BK_L_OPN), 1);
                                _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FL_E2_98_85();
                            }
                        }
                    }
                }
                else
                {
                    // From 1 only bit 0 is set, and a move to 0 or 2 clears it, so those branches
                    // use S_FR_L_CLS.
                    if (DOOR_L_old == 1)
                    {
                        if (DOOR_L == 0)
                        {
                            _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                            _c.SetLegacySound(C.Int(S_FR_L_CLS), 1);
                            // _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2L_E2_98_85 runs in
                            // every branch where bit 0 goes from set to clear: 1 to 0, 1 to 2, 3
                            // to 0 and 3 to 2.
                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2L_E2_98_85();
                        }
                        else
                        {
                            // 1 to 2 clears bit 0 and sets bit 1, so this one branch issues
                            // S_FR_L_CLS and S_BK_L_OPN together.
                            if (DOOR_L == 2)
                            {
                                _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                                _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                                _c.SetLegacySound(C.Int(S_FR_L_CLS), 1);
                                _c.SetLegacySound(C.Int(S_BK_L_OPN), 1);
                                _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2L_E2_98_85();
                            }
                            else
                            {
                                // 1 to 3 keeps bit 0, so the S_FR_L_* side gets no stop call or
                                // sound, and only S_BK_L_OPN plays.
                                if (DOOR_L == 3)
                                {
                                    _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                    _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                                    _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                                    _c.SetLegacySound(C.Int(S_BK_L_OPN), 1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // From 2 only bit 1 is set, and leaving it (to 0 or 1) uses S_BK_L_CLS.
                        if (DOOR_L_old == 2)
                        {
                            if (DOOR_L == 0)
                            {
                                _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                                _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                _c.SetLegacySound(C.Int(S_BK_L_CLS), 1);
                            }
                            else
                            {
                                // 2 to 1 swaps sides: bit 1 clears and bit 0 sets. Both stop calls
                                // run, and S_FR_L_OPN and S_BK_L_CLS are issued together.
                                if (DOOR_L == 1)
                                {
                                    _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                    _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                    _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                                    _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                                    _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                    _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                                    _c.SetLegacySound(C.Int(S_FR_L_OPN), 1);
                                    _c.SetLegacySound(C.Int(S_BK_L_CLS), 1);
                                    _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FL_E2_98_85();
                                }
                                else
                                {
                                    // 2 to 3 adds bit 0 only, so just the S_FR_L_* side opens, and
                                    // the S_BK_L_* side is left alone.
                                    if (DOOR_L == 3)
                                    {
                                        _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                        _E3_83_89_E3_82_A2_E9_96_8B_E3_81_8FSW_E9_9F_B3();
                                        _E5_89_8D_E3_83_89_E3_82_A2_E9_96_8B_E3_81_84_E3_81_9F();
                                        _c.SetLegacySound(C.Int(S_FR_L_OPN), 1);
                                        _E2_98_85_E9_9B_A8_E9_9F_B3_E5_86_8D_E7_94_9FL_E2_98_85();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // From 3 both bits are set, so every target clears at least one side,
                            // and these branches use _CLS sounds only.
                            if (DOOR_L_old == 3)
                            {
                                if (DOOR_L == 0)
                                {
                                    _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                    _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                    _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                                    _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                    _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                    _c.SetLegacySound(C.Int(S_FR_L_CLS), 1);
                                    _c.SetLegacySound(C.Int(S_BK_L_CLS), 1);
                                    _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2L_E2_98_85();
                                }
                                else
                                {
                                    // 3 to 1 drops bit 1 only, so the S_FR_L_* side stays silent.
                                    if (DOOR_L == 1)
                                    {
                                        _E3_80_90L__E5_BE_8C_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                        _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                                        _E5_BE_8C_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                        _c.SetLegacySound(C.Int(S_BK_L_CLS), 1);
                                    }
                                    else
                                    {
                                        // 3 to 2 drops bit 0 only, so only S_FR_L_CLS plays.
                                        if (DOOR_L == 2)
                                        {
                                            _E3_80_90L__E5_89_8D_E3_83_89_E3_82_A2_E3_80_91_E9_9F_B3_E5_A3_B0_E5_81_9C_E6_AD_A2();
                                            _E3_83_89_E3_82_A2_E9_96_89_E3_82_81_E3_82_8BSW_E9_9F_B3();
                                            _E5_89_8D_E3_83_89_E3_82_A2_E9_96_89_E3_81_98_E3_81_9F();
                                            _c.SetLegacySound(C.Int(S_FR_L_CLS), 1);
                                            _E2_98_85_E9_9B_A8_E9_9F_B3_E5_81_9C_E6_AD_A2L_E2_98_85();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The flag is cleared after any branch. That includes the case where DOOR_L equals
                // DOOR_L_old or either value lies outside 0 to 3: no branch matches and no sound
                // call is made. A later change is handled only once L_henka is set again.
                L_henka = false;
            }
        }
    }
}
