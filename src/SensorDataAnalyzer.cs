/*
 * Classifies one reading of three axes, each given as a string, into an integer code. It tests the
 * first two characters of each string for the prefixes "00", "01", "FF" or "FE" and compares the
 * third character's char code against fixed ranges. The z string is tested first and can settle
 * the result on its own. Otherwise the x prefix and then the y prefix pick a branch, and within a
 * branch the tests run top to bottom so the first match returns. Codes 0, 1, 2, 3 and 6 come from
 * specific matches, and a reading that matches nothing yields 5.
 */
using System;

namespace Millennium
{
    /// <summary>
    /// Has no fields and only a static member, so no instance is needed.
    /// </summary>
    public class SensorDataAnalyzer
    {
        /// <summary>
        /// Each string must be non-null and at least three characters wherever it is read:
        /// StartsWith throws on null, and Substring(2, 1) throws ArgumentOutOfRangeException past
        /// the end. Convert.ToChar on a one-character string gives that char and Convert.ToInt16
        /// gives its UTF-16 code, so 48 to 57 are '0' to '9' and 65 to 70 are 'A' to 'F'. Lowercase
        /// 'a' to 'f' (97 to 102) fall outside every range and end in 5 unless a prefix test alone
        /// decides.
        /// </summary>
        public static int Analysis(String _xs, String _ys, String _zs)
        {
            //ミリシリアル:平面
            if (_zs.StartsWith("00") && Convert.ToInt16(Convert.ToChar(_zs.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_zs.Substring(2, 1))) <= 70)
            {
                return 6;
            }
            //ミリシリアル:裏向き
            if (_zs.StartsWith("01"))
            {
                return 6;
            }

            //軸が斜め
            //「+X」
            if (_xs.StartsWith("FF"))
            {
                // Here x starts "FF". A y starting "FF" or "FE" chooses a sub-branch, and every
                // other y prefix, "00" included, lands in the final else.
                if (_ys.StartsWith("FF"))
                {
                    //「右上斜め」
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 55 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 57)
                    {
                        return 0;
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 65 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 67)
                    {
                        return 0;
                    }

                    //「右下斜め」
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 66)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 57 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 3;
                        }
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                        {
                            return 3;
                        }
                    }
                    // x '0' lies outside the range above, so it gets its own tests: y 'C' to 'E'
                    // gives 3, while y '1' or '2' in the next test gives 0.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 67 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 69)
                    {
                        return 3;
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 50)
                    {
                        return 0;   //縦持ちに変わるところはスルー
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 68 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                    {
                        return 0;   //縦持ちに変わるところはスルー
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 49)
                    {
                        return 0;   //縦持ちに変わるところはスルー
                    }
                }
                //「-Y」
                else if (_ys.StartsWith("FE"))
                {
                    //「上方斜め」
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 68 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                    {
                        return 0;
                    }
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                    {
                        return 0;   //縦持ちに変わるところはスルー
                    }
                }
                else
                {
                    //「下側に寝かせている」
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 56 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 52 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 68)
                        {
                            return 2;
                        }
                    }
                    else if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 52 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 67)
                    {
                        return 2;
                    }
                    //「上側に寝かせている」
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 65 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 53)
                    {
                        return 3;
                    }
                }
            }
            //「-X」
            else if(_xs.StartsWith("FE"))
            {
                // With x "FE", a y starting "FF" reads both third characters and a y starting "00"
                // returns 3 from the prefixes alone. Any other y falls through to 5.
                if(_ys.StartsWith("FF"))
                {
                    //「上方斜め」
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 70)
                    {
                        if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 68 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                        {
                            return 3;
                        }
                    }
                    else if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                    {
                        return 3;
                    }
                    // Reached when the tests above miss, e.g. x 'E' with y 'B', which lies below
                    // the 'D' to 'F' range tested first.
                    if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 66)
                    {
                        return 3;
                    }
                }
                else if (_ys.StartsWith("00"))
                {
                    return 3;   //上方斜め
                }
            }
            //「-Y」
            else if (_ys.StartsWith("FF"))
            {
                // x '3' to 'D' with y '8' to 'F' returns 1. x 'E' (69) is outside that range and
                // is handled separately below, where y 'B' to 'F' also returns 1.
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 51 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 68 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 56 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                {
                    return 1;   //前方
                }
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 65 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                {
                    return 1;   //前方
                }
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 69)
                {
                    if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                    {
                        return 1;   //前方
                    }
                    if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 66 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 68)
                    {
                        return 1;   //前方
                    }
                }
                // The tests for 0 run only after all the tests for 1, so an overlap resolves to 1.
                // For example, x '3' with y '9' matches both this test and the first one in this
                // branch and returns 1.
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 54 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 57)
                {
                    return 0;
                }
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 70 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                {
                    return 0;
                }
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 48)
                {
                    return 0;   //縦持ちに変わるところはスルー
                }
            }
            //「-Y」
            else if (_ys.StartsWith("FE"))
            {
                // When y starts "FE" and x starts neither "FF" nor "FE", only these three exact
                // pairs return 0, and everything else falls through to 5.
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 50 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 68)
                {
                    return 0;
                }
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 70)
                {
                    return 0;   //縦持ちに変わるところはスルー
                }
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) == 49 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 69 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 70)
                {
                    return 0;   //縦持ちに変わるところはスルー
                }
            }
            else
            {
                //「下＆上側に寝かせている」
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 55 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 52 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 69)
                {
                    return 2;
                }
                // This runs after the test for 2, so pairs caught there keep 2. For example, x '5'
                // with y '4' matches both ranges and returns 2.
                if (Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) >= 51 && Convert.ToInt16(Convert.ToChar(_xs.Substring(2, 1))) <= 68)
                {
                    if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) >= 48 && Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) <= 52)
                    {
                        return 1;
                    }
                    if (Convert.ToInt16(Convert.ToChar(_ys.Substring(2, 1))) == 70)
                    {
                        return 1;
                    }
                }
            }
            // Fallback for every input that no branch above returns from, including x "FE" with a
            // y that starts with neither "FF" nor "00".
            return 5;
        }
    }
}
