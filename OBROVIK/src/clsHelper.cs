/*
 * Rounds a price's fractional part up to the next multiple of a step while keeping the whole part,
 * using static fields that each call resets first.
 */
using System;

namespace OBROVIK
{
    public static class clsHelper
    {
        private static double PreisGerundet = 0.0;
        private static double dblNachkomma = 0.0;
        private static double dblNachkommaNeu = 0.0;

        public static double Preise_runden(double PreisOrig, double RundenAuf)
        {
            PreisGerundet = 0.0;
            dblNachkomma = 0.0;
            dblNachkommaNeu = 0.0;
            try
            {

                dblNachkomma = Math.Round(PreisOrig - Math.Floor(PreisOrig), 3);
                // A zero fraction, a fraction equal to the step, or a non-positive step leaves the
                // price unchanged.
                if ((dblNachkomma != 0) && (dblNachkomma != RundenAuf) && (RundenAuf > 0))
                {
                    if (dblNachkomma < RundenAuf)
                    {
                        dblNachkomma = RundenAuf;
                    }
                    else
                    {
                        // With step 0.05 and fraction 0.37, this stops at 0.40, giving 12.40. A
                        // fraction of 0.98 becomes 1.00 and rolls into the next whole unit.
                        while (dblNachkommaNeu < dblNachkomma)
                        {
                            dblNachkommaNeu = dblNachkommaNeu + RundenAuf;
                            dblNachkommaNeu = Math.Round(dblNachkommaNeu, 3);
                        }
                        dblNachkomma = dblNachkommaNeu;
                    }
                }
                PreisGerundet = Math.Floor(PreisOrig) + dblNachkomma;
            }
            catch
            {
            }
            return PreisGerundet;
        }
    }
}
