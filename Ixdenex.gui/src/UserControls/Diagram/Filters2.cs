/*
 * Computes the dB magnitude response of an audio filter so it can be drawn. filters_freqz takes a
 * filter_t and passes it to one coefficient routine: bessels, butters or linkwitzs, or eq for
 * every eq_* type. That routine fills a 5x6 table whose rows are second-order sections laid out
 * b0, b1, b2, a0, a1, a2, and returns how many rows it used. Only when that count is positive does
 * freqz go through the rows, have iirfreqz turn each into a linear magnitude at the caller's
 * frequencies, multiply the magnitudes, and convert the product to clamped dB. spectrum_transform
 * uses the same row layout but writes to a separate jagged array.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ixdenex.gui.UserControls.Diagram
{
    /// <summary>
    /// Has no static fields. Every method works only on its arguments and local arrays, so separate
    /// calls share no state.
    /// </summary>
    public static class Filters2
    {

        // Enumeration for filter types
        public enum FilterType
        {
            /// <summary>
            /// Only bessel, butterworth and linkwitz_riley are sent by order to their own routines.
            /// Every other member falls to the default branch of filters_freqz and is handled by
            /// eq.
            /// </summary>
            bessel,
            butterworth,
            linkwitz_riley,
            eq_lpf,
            eq_hpf,
            eq_bpf_pq,
            eq_bpf_zero,
            eq_notch,
            eq_apf,
            eq_peaking_eq,
            eq_lowshelf,
            eq_highshelf
        }

        /// <summary>
        /// Read by bessels, butters and linkwitzs to choose between their two coefficient sets. eq
        /// never reads it.
        /// </summary>
        public enum TBQType
        {
            bqHighPass,
            bqLowPass
        }
        // Struct for filter parameters
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct filter_t
        {
            /// <summary>
            /// Sequential layout with Pack = 4 keeps the fields in declared order and aligns each
            /// on at most 4 bytes, so the doubles can sit at 4-byte offsets when the struct is
            /// marshalled.
            /// </summary>
            public FilterType filter_type;
            public TBQType bandType;
            /// <summary>
            /// In Hz, on the same scale as fs, which every routine divides it by.
            /// </summary>
            public int freq;
            /// <summary>
            /// Holds the order for bessel, butterworth and linkwitz_riley. filters_freqz truncates
            /// it to int, so 4.9 gives order 4. For the equaliser types it is passed unconverted to
            /// eq as the Q.
            /// </summary>
            public double q;
            public int fs;
            /// <summary>
            /// Number of frequency points evaluated. The f and gain arrays passed to filters_freqz
            /// need at least this many entries.
            /// </summary>
            public int smpl;
            /// <summary>
            /// In dB. Every routine converts it to a linear factor. bessels, butters and linkwitzs
            /// apply that factor to the first row only.
            /// </summary>
            public double gain;
        }

        // Function

        static int bessels(int n, int fc, int fs, TBQType type, double g, double[,] sos)
        {
            // Fills sos for order n and returns (n + 1) / 2 rows, e.g. 3 for n = 5. n must be 1 to
            // 8, because the pole and zero arrays hold eight entries and freqGains is indexed by n
            // - 1. For odd n the first-order section goes in row 0. The remaining entries are used
            // in pairs, so the row index count advances by one while the entry index i advances by
            // two: for n = 5, rows 1 and 2 use entries 1-2 and 3-4.
            int i;
            double pimu, zomu, gin, gout, wlpf;
            int sections = (n + 1) / 2;
            double pi = 3.14159265358979323846;

            double D;
            double a0, a2, b0, b2;
            double[] poles = new double[8];
            double[] zeros = new double[8];
            // Prewarped corner, tan(pi * fc / fs). For fc = 1000 and fs = 48000 this is
            // tan(0.0654), about 0.0655. It grows without bound as fc approaches fs / 2.
            wlpf = Math.Tan(2 * pi * fc / fs / 2);

            // One scale factor per order, indexed by n - 1. The high-pass branch divides wlpf by
            // it and the low-pass branch multiplies, so order 1 (factor 1.0) leaves wlpf
            // unchanged.
            double[] freqGains = new double[8] { 1.0, 1.272, 1.413, 1.533, 1.613, 1.735, 1.804, 1.956 };

            int count = 0;
            // Only the block matching n writes values. Entries beyond index n - 1 stay 0.0 and are
            // never read, because both loops stop before n.
            if (n == 1)
            {
                poles[0] = -1.0;
                zeros[0] = 0.0;
            }

            if (n == 2)
            {
                poles[0] = -0.8660254037844386;
                zeros[0] = 0.5;
                poles[1] = -0.8660254037844386;
                zeros[1] = -0.5;
            }
            if (n == 3)
            {
                poles[0] = -0.9416000265332067;
                zeros[0] = 0.0;
                poles[1] = -0.7456403858480767;
                zeros[1] = -0.7113666249728353;
                poles[2] = -0.7456403858480767;
                zeros[2] = 0.7113666249728353;
            }
            if (n == 4)
            {
                poles[0] = -0.6572111716718829;
                zeros[0] = -0.8301614350048734;
                poles[1] = -0.6572111716718829;
                zeros[1] = 0.8301614350048734;
                poles[2] = -0.904758796788245;
                zeros[2] = -0.27091873300387465;
                poles[3] = -0.904758796788245;
                zeros[3] = 0.27091873300387465;
            }
            if (n == 5)
            {

                poles[0] = -0.9264420773877602;
                zeros[0] = 0.0;
                poles[1] = -0.8515536193688396;
                zeros[1] = -0.4427174639443327;
                poles[2] = -0.8515536193688396;
                zeros[2] = 0.4427174639443327;
                poles[3] = -0.5905759446119192;
                zeros[3] = -0.907206756457455;
                poles[4] = -0.5905759446119192;
                zeros[4] = 0.907206756457455;
            }
            if (n == 6)
            {

                poles[0] = -0.9093906830472271;
                zeros[0] = -0.1856964396793047;
                poles[1] = -0.9093906830472271;
                zeros[1] = 0.1856964396793047;
                poles[2] = -0.7996541858328289;
                zeros[2] = -0.5621717346937318;
                poles[3] = -0.7996541858328289;
                zeros[3] = 0.5621717346937318;
                poles[4] = -0.5385526816693109;
                zeros[4] = -0.9616876881954277;
                poles[5] = -0.5385526816693109;
                zeros[5] = 0.9616876881954277;
            }
            if (n == 7)
            {

                poles[0] = -0.919487155649029;
                zeros[0] = 0.0;
                poles[1] = -0.8800029341523374;
                zeros[1] = -0.32166527623077396;
                poles[2] = -0.8800029341523374;
                zeros[2] = 0.32166527623077396;
                poles[3] = -0.7527355434093215;
                zeros[3] = -0.650469630552255;
                poles[4] = -0.7527355434093215;
                zeros[4] = 0.650469630552255;
                poles[5] = -0.4966917256672317;
                zeros[5] = -1.0025085084544203;
                poles[6] = -0.4966917256672317;
                zeros[6] = 1.0025085084544203;
            }
            if (n == 8)
            {

                poles[0] = -0.909683154665291;
                zeros[0] = -0.1412437976671423;
                poles[1] = -0.909683154665291;
                zeros[1] = 0.1412437976671423;
                poles[2] = -0.8473250802359334;
                zeros[2] = -0.4259017538272935;
                poles[3] = -0.8473250802359334;
                zeros[3] = 0.4259017538272935;
                poles[4] = -0.71113818084854;
                zeros[4] = -0.7186517314108402;
                poles[5] = -0.71113818084854;
                zeros[5] = 0.7186517314108402;
                poles[6] = -0.4621740412532122;
                zeros[6] = -1.034388681126901;
                poles[7] = -0.4621740412532122;
                zeros[7] = 1.034388681126901;
            }

            if (type == TBQType.bqHighPass)
            {
                wlpf /= freqGains[n - 1];
                // For odd order, one first-order row is written with sos[count, 2] and sos[count,
                // 5] set to zero. Then count = 1, so the paired loop starts at row 1 and at entry
                // 1 together.
                if ((n & 0x1) != 0)
                {
                    D = wlpf - poles[0];
                    sos[count, 0] = 1.0 / D;
                    sos[count, 1] = -1.0 / D;
                    sos[count, 2] = 0.0;
                    sos[count, 3] = 1.0;
                    sos[count, 4] = (poles[0] + wlpf) / D;
                    sos[count, 5] = 0.0;
                    count = 1;
                }
                for (i = count; i < n; i += 2)
                {
                    // pimu combines the pair by a complex-style product, and a0 is the sum of the
                    // pair's poles. These two values form D and the feedback taps of the row.
                    pimu = poles[i] * poles[i + 1] - zeros[i] * zeros[i + 1];
                    zomu = poles[i] * zeros[i + 1] + zeros[i] * poles[i + 1];
                    a0 = poles[i] + poles[i + 1];
                    a2 = zeros[i] + zeros[i + 1];
                    // Every tap is divided by D, which is why sos[count, 3] can be written as
                    // exactly 1.0.
                    D = wlpf * wlpf - a0 * wlpf + pimu;
                    sos[count, 0] = 1.0 / D;
                    sos[count, 1] = -2.0 / D;
                    sos[count, 2] = 1.0 / D;
                    sos[count, 3] = 1.0;
                    sos[count, 4] = (2.0 * wlpf * wlpf - 2.0 * pimu) / D;
                    sos[count, 5] = (wlpf * wlpf + a0 * wlpf + pimu) / D;
                    count++;

                }

            }
            else if (type == TBQType.bqLowPass)
            {
                // Mirrors the high-pass branch but multiplies wlpf by the same factor. Its
                // numerator taps wlpf², 2wlpf², wlpf² make the response pass 0 Hz.
                wlpf *= freqGains[n - 1];
                if ((n & 0x1) != 0)
                {
                    D = 1.0 - poles[0] * wlpf;
                    sos[count, 0] = wlpf / D;
                    sos[count, 1] = wlpf / D;
                    sos[count, 2] = 0.0;
                    sos[count, 3] = 1.0;
                    sos[count, 4] = (-poles[0] * wlpf - 1.0) / D;
                    sos[count, 5] = 0.0;

                    count = 1;
                }
                for (i = count; i < n; i += 2)
                {
                    pimu = poles[i] * poles[i + 1] - zeros[i] * zeros[i + 1];
                    zomu = poles[i] * zeros[i + 1] + zeros[i] * poles[i + 1];
                    b0 = poles[i] + poles[i + 1];
                    b2 = zeros[i] + zeros[i + 1];
                    // D plays the same normalising role here, with the terms rearranged so that
                    // wlpf multiplies rather than divides.
                    D = 1.0 - b0 * wlpf + pimu * wlpf * wlpf;
                    sos[count, 0] = wlpf * wlpf / D;
                    sos[count, 1] = 2.0 * wlpf * wlpf / D;
                    sos[count, 2] = wlpf * wlpf / D;
                    sos[count, 3] = 1.0;
                    sos[count, 4] = (2.0 * pimu * wlpf * wlpf - 2.0) / D;
                    sos[count, 5] = (pimu * wlpf * wlpf + b0 * wlpf + 1.0) / D;

                    count++;
                }
            }
            // Converts dB to linear, e.g. g = 6 gives 10^0.3, about 1.995. Only row 0's numerator
            // is scaled. freqz multiplies the magnitudes of all rows, so scaling one row scales
            // the whole cascade by the same factor.
            gin = Math.Pow(10.0, g / 20.0);
            gout = sos[0, 0]; gout *= gin; sos[0, 0] = gout;
            gout = sos[0, 1]; gout *= gin; sos[0, 1] = gout;
            gout = sos[0, 2]; gout *= gin; sos[0, 2] = gout;


            return sections;
        }

        /// <summary>
        /// Returns (n + 1) / 2 rows. The first loop places n points at angles pi * (n + 2i + 1) /
        /// (2n) scaled by wlpf; a0 holds the cosine parts and a2 the sine parts. The arrays of
        /// eight limit n to 8. Each row pairs entry i with its mirror n - i - 1: for n = 3, row 0
        /// pairs entries 0 and 2, and row 1 holds the middle entry alone.
        /// </summary>
        static int butters(int n, int fc, int fs, TBQType type, double g, double[,] sos)
        {
            int i;
            double b0, b1, b2, gin, gout;
            double pi = 3.14159265358979323846;
            double wlpf;
            int sections = (n + 1) / 2;

            wlpf = Math.Tan(2 * pi * fc / fs / 2);

            double[] a0 = new double[8];
            double[] a2 = new double[8];
            // For n = 2 the angles are 3pi/4 and 5pi/4. This gives a0 = -0.707 * wlpf for both
            // entries and a2 = ±0.707 * wlpf.
            for (i = 0; i < n; i++)
            {
                double a = pi * (n + 2 * i + 1) / (2 * n);
                a0[i] = wlpf * Math.Cos(a);
                a2[i] = wlpf * Math.Sin(a);
            }

            if (type == TBQType.bqLowPass)
            {
                for (i = 0; i < sections; i++)
                {
                    // True only for odd n at i = (n - 1) / 2, the last row. There the angle is pi,
                    // so a0[i] = -wlpf and a2[i] = 0, and b0 here becomes 1 + wlpf. Unlike
                    // bessels, the first-order section ends up in the last row, not row 0.
                    if (i == n - i - 1)
                    {
                        b0 = 1.0 - a0[i];
                        sos[i, 0] = wlpf / b0;
                        sos[i, 1] = wlpf / b0;
                        sos[i, 2] = 0.0;
                        sos[i, 3] = 1.0;
                        sos[i, 4] = (-a0[i] - 1.0) / b0;
                        sos[i, 5] = 0.0;
                    }
                    else
                    {
                        double pimu, zomu;

                        pimu = a0[i] * a0[n - i - 1] - a2[i] * a2[n - i - 1];
                        zomu = a0[i] * a2[n - i - 1] + a2[i] * a0[n - i - 1];
                        b1 = a0[i] + a0[n - i - 1];
                        b2 = a2[i] + a2[n - i - 1];
                        // b0 is the normalising divisor, so sos[i, 3] is 1.0. b1 is the sum of the
                        // paired a0 values, and pimu is their combined product term.
                        b0 = 1.0 - b1 + pimu;
                        sos[i, 0] = wlpf * wlpf / b0;
                        sos[i, 1] = 2.0 * wlpf * wlpf / b0;
                        sos[i, 2] = wlpf * wlpf / b0;
                        sos[i, 3] = 1.0;
                        sos[i, 4] = (2.0 * pimu - 2.0) / b0;
                        sos[i, 5] = (pimu + b1 + 1.0) / b0;
                    }
                }
            }
            else if (type == TBQType.bqHighPass)
            {
                for (i = 0; i < sections; i++)
                {
                    if (i == n - i - 1)
                    {
                        // Same middle entry as the low-pass case, but the numerator taps are +wlpf
                        // and -wlpf. They sum to zero, so this row's magnitude at 0 Hz is zero.
                        b0 = wlpf * wlpf - a0[i];
                        sos[i, 0] = wlpf / b0;
                        sos[i, 1] = -wlpf / b0;
                        sos[i, 2] = 0.0;
                        sos[i, 3] = 1.0;
                        sos[i, 4] = (wlpf * wlpf + a0[i]) / b0;
                        sos[i, 5] = 0.0;

                    }
                    else
                    {
                        double pimu, zomu;

                        pimu = a0[i] * a0[n - i - 1] - a2[i] * a2[n - i - 1];
                        zomu = a0[i] * a2[n - i - 1] + a2[i] * a0[n - i - 1];
                        b1 = a0[i] + a0[n - i - 1];
                        b2 = a2[i] + a2[n - i - 1];
                        b0 = wlpf * wlpf * wlpf * wlpf - b1 * wlpf * wlpf + pimu;
                        sos[i, 0] = wlpf * wlpf / b0;
                        sos[i, 1] = -2.0 * wlpf * wlpf / b0;
                        sos[i, 2] = wlpf * wlpf / b0;
                        sos[i, 3] = 1.0;
                        sos[i, 4] = (2.0 * wlpf * wlpf * wlpf * wlpf - 2.0 * pimu) / b0;
                        sos[i, 5] = (wlpf * wlpf * wlpf * wlpf + b1 * wlpf * wlpf + pimu) / b0;
                    }
                }

            }
            // Same dB-to-linear scaling of row 0's numerator as in bessels.
            gin = Math.Pow(10.0, g / 20); /* convert dB to linear gain */
            gout = sos[0, 0]; gout *= gin; sos[0, 0] = gout;
            gout = sos[0, 1]; gout *= gin; sos[0, 1] = gout;
            gout = sos[0, 2]; gout *= gin; sos[0, 2] = gout;

            return sections;
        }


        /// <summary>
        /// Writes one biquad to row 0, unnormalised, and always returns 1. omega = 2pi * f0 / fs
        /// and alpha = sin(omega) / (2q). For example, f0 = 1000, fs = 48000 and q = 0.707 give
        /// omega of about 0.1309 and alpha of about 0.0923. Leaving a0 not equal to 1 does not
        /// change the plot, because iirfreqz divides |B| by |A| and a factor shared by all six taps
        /// cancels.
        /// </summary>
        static int eq(FilterType type, int f0, double g, double q, int fs, double[,] sos)
        {
            // sqrt(10^(g/20)) equals 10^(g/40), the same value the peaking and shelf cases compute
            // again. For g = 6 it is about 1.413.
            double A = Math.Sqrt(Math.Pow(10, (g) * 0.05));
            double omega = 2 * Math.PI * f0 / fs;
            double alpha = Math.Sin(omega) / (2 * q);
            double sqrt_A = 0;
            double cos_omega = 0;
            switch (type)
            {
                //// 저역통과 필터
                case FilterType.eq_lpf:
                    // The numerator taps sum to 2(1 - cos omega) and so do the denominator taps,
                    // so the gain at 0 Hz is exactly 1 (0 dB).
                    sos[0, 0] = (1 - Math.Cos(omega)) / 2;
                    sos[0, 1] = (1 - Math.Cos(omega));
                    sos[0, 2] = (1 - Math.Cos(omega)) / 2;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha;
                    break;

                // 고역통과 필터
                case FilterType.eq_hpf:
                    sos[0, 0] = (1 + Math.Cos(omega)) / 2;
                    sos[0, 1] = -(1 + Math.Cos(omega));
                    sos[0, 2] = (1 + Math.Cos(omega)) / 2;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha;
                    break;

                // 대역통과 필터 (max peak gain = Q)
                case FilterType.eq_bpf_pq:
                    sos[0, 0] = Math.Sin(omega) / 2;
                    sos[0, 1] = 0;
                    sos[0, 2] = -Math.Sin(omega) / 2;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha;
                    break;

                // 대역통과 필터 (max peak gain = 0dB)
                case FilterType.eq_bpf_zero:
                    // The numerator taps alpha, 0, -alpha sum to zero, so the response at 0 Hz is
                    // zero and freqz clamps it to -48 dB.
                    sos[0, 0] = alpha;
                    sos[0, 1] = 0;
                    sos[0, 2] = -alpha;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha;
                    break;

                // 노치 필터
                case FilterType.eq_notch:
                    // The numerator 1, -2cos(omega), 1 vanishes at frequency f0, so the curve
                    // there reaches the -48 dB floor that freqz applies.
                    sos[0, 0] = 1;
                    sos[0, 1] = -2 * Math.Cos(omega);
                    sos[0, 2] = 1;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha;
                    break;

                // 전대역 통과 필터
                case FilterType.eq_apf:
                    // The numerator is the denominator in reverse order, so the magnitude is 1 at
                    // every frequency and the curve is flat at 0 dB, apart from rounding.
                    sos[0, 0] = 1 - alpha;
                    sos[0, 1] = -2 * Math.Cos(omega);
                    sos[0, 2] = 1 + alpha;
                    sos[0, 3] = 1 + alpha;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha;
                    break;

                // 피킹 이퀄라이져 필터
                case FilterType.eq_peaking_eq:
                    // With g = 0, A = 1, which makes the numerator identical to the denominator
                    // and the response flat.
                    A = Math.Pow(10, (g) * 0.025);//pow( 10, dBGain/40 );
                    sos[0, 0] = 1 + alpha * A;
                    sos[0, 1] = -2 * Math.Cos(omega);
                    sos[0, 2] = 1 - alpha * A;
                    sos[0, 3] = 1 + alpha / A;
                    sos[0, 4] = -2 * Math.Cos(omega);
                    sos[0, 5] = 1 - alpha / A;
                    break;

                // 로우 쉘빙 필터
                case FilterType.eq_lowshelf:
                    // g = 0 again gives A = 1. Then both rows reduce to 2 + 2alpha, -4cos(omega),
                    // 2 - 2alpha, and the curve is flat.
                    A = Math.Pow(10, (g) * 0.025); //pow( 10, dBGain/40 );
                    cos_omega = Math.Cos(omega);
                    sqrt_A = Math.Sqrt(A);
                    sos[0, 0] = A * ((A + 1) - (A - 1) * cos_omega + 2 * sqrt_A * alpha);
                    sos[0, 1] = 2 * A * ((A - 1) - (A + 1) * cos_omega);
                    sos[0, 2] = A * ((A + 1) - (A - 1) * cos_omega - 2 * sqrt_A * alpha);
                    sos[0, 3] = ((A + 1) + (A - 1) * cos_omega + 2 * sqrt_A * alpha);
                    sos[0, 4] = -2 * ((A - 1) + (A + 1) * cos_omega);
                    sos[0, 5] = ((A + 1) + (A - 1) * cos_omega - 2 * sqrt_A * alpha);
                    break;

                // 하이 쉘빙 필터
                case FilterType.eq_highshelf:
                    A = Math.Pow(10, (g) * 0.025); //pow( 10, dBGain/40 );
                    cos_omega = Math.Cos(omega);
                    sqrt_A = Math.Sqrt(A);
                    sos[0, 0] = A * ((A + 1) + (A - 1) * cos_omega + 2 * sqrt_A * alpha);
                    sos[0, 1] = -2 * A * ((A - 1) + (A + 1) * cos_omega);
                    sos[0, 2] = A * ((A + 1) + (A - 1) * cos_omega - 2 * sqrt_A * alpha);
                    sos[0, 3] = ((A + 1) - (A - 1) * cos_omega + 2 * sqrt_A * alpha);
                    sos[0, 4] = 2 * ((A - 1) - (A + 1) * cos_omega);
                    sos[0, 5] = ((A + 1) - (A - 1) * cos_omega - 2 * sqrt_A * alpha);
                    break;
            }
            return 1;   // 1 section
        }

        /* Function: filters_freqz(ref filter_t filter, double[] f, double[] gain)
         * 함수 : filters_freqz(참고 filter_t 필터, f, gain)
         * Description : calculate frequency response
         * 설명 : 주파수 응답을 계산 합니다.
         * Returns(s) : number of sections, -1 for an odd Linkwitz-Riley order
         */
        // parameter f is frequency (Hz)
        // parameter gain is gain (dB)
        public static int filters_freqz(ref filter_t filter, double[] f, double[] gain)
        {
            // Five rows cap the cascade at five second-order sections. That is enough for order 8
            // in bessels and butters (4 rows) and order 10 in linkwitzs (5 rows).
            double[,] sos = new double[5, 6];

            int section = 0;

            // Truncates q toward zero. In the eq branch n is not used, and filter.q is passed
            // unconverted.
            int n = (int)filter.q;

            switch (filter.filter_type)
            {
                case FilterType.bessel:// order (1~8)
                    section = bessels(n, filter.freq, filter.fs, filter.bandType, filter.gain, sos);
                    break;
                case FilterType.butterworth:
                    section = butters(n, filter.freq, filter.fs, filter.bandType, filter.gain, sos);
                    break;
                case FilterType.linkwitz_riley:
                    // An odd order is rejected with -1 before any coefficient is written. freqz is
                    // then not called, and f and gain keep their previous contents.
                    if ((n & 0x1) == 0)
                    {
                        section = linkwitzs(n, filter.freq, filter.fs, filter.bandType, filter.gain, sos);
                    }
                    else return -1;
                    break;
                default: // Equalizer
                    section = eq(filter.filter_type, filter.freq, filter.gain, filter.q, filter.fs, sos);
                    break;
            }

            // A count of 0 skips freqz. For example, linkwitz_riley with order 0 is even, yields 0
            // / 2 = 0 rows, and leaves gain untouched.
            if (section > 0)
            {
                freqz(sos, section, filter.smpl, filter.fs, f, gain);
            }
            return section;
        }

        // function: freqz(double[,] sos, int section, int N, int fs, double[] f, double[] gain) 
        // 함수 freqz(double[,] sos, int section, int N, int fs, double[] f, double[] gain)
        //
        // description : calculate an IIR filter's frequency response 
        // 설명 : IIR 필터의 주파수 응답을 계산
        // parameter f is frequency (0 ~ fs/2)
        // parameter gain is gain (dB)
        public static void freqz(double[,] sos, int section, int N, int fs, double[] f, double[] gain)
        {
            // Evaluates the cascade at N frequencies. Row 0's magnitude is written straight into
            // gain; each later row's magnitude goes into the scratch array g and is multiplied in.
            // gain is then converted to dB in place. f and gain need at least N entries, and sos
            // needs at least section rows.
            int i, j;
            int count = 1;
            double[] a = new double[3];     // bi-quad section : a's
            double[] b = new double[3];     // bi-quad section : b's
            double[] w = new double[N];     // angle of frequency
            double[] g = new double[N];     // gain of frequency
            double log10_1 = (Math.Log10(fs / 2) - Math.Log10(10)) * (1.0 / N);

            // angle = 2 * pi * frequency / fs
            for (i = 0; i < N; i++)
            {
                // Stores the cosine of the angle rather than the angle itself, which is the form
                // iirfreqz reads. For example, f = fs / 4 gives cos(pi/2) = 0.
                w[i] = Math.Cos(2 * Math.PI * f[i] / fs);
            }

            b[0] = sos[0, 0];
            b[1] = sos[0, 1];
            b[2] = sos[0, 2];
            a[0] = sos[0, 3];
            a[1] = sos[0, 4];
            a[2] = sos[0, 5];
            iirfreqz(b, a, N, w, gain);

            // Starts at 1 because row 0 has already filled gain. With section = 1, as eq returns,
            // the loop does not run.
            for (i = 1; i < section; i++)
            {
                b[0] = sos[i, 0];
                b[1] = sos[i, 1];
                b[2] = sos[i, 2];
                a[0] = sos[i, 3];
                a[1] = sos[i, 4];
                a[2] = sos[i, 5];

                iirfreqz(b, a, N, w, g);

                for (j = 0; j < N; j++)
                {
                    gain[j] *= g[j];
                }
            }



            for (i = 0; i < N; i++)
            {
                // Converts the product of magnitudes to dB, then clamps it to the range -48 to 24.
                // For example, 0.001 becomes -60 dB and is raised to -48. A magnitude of exactly 0
                // gives negative infinity, which is also clamped to -48.
                gain[i] = 20 * Math.Log10(gain[i]);
                if (gain[i] < -48)
                {
                    gain[i] = -48;
                }
                else if (gain[i] > 24)
                {
                    gain[i] = 24;
                }

            }
        }


        // function: iirfreqz(double[] b, double[] a, int N, double[] w, double[] m)
        // 함수 iirfreqz(double[] b, double[] a, int N, double[] w, double[] m)
        //
        // description : calculate an IIR filter's frequency response
        // 설명 : IIR 필터의 주파수 응답을 계산
        // w is pre-calculated angles for frequencies.
        // m is output - it's gain of each frequencies.
        public static double[] iirfreqz(double[] b, double[] a, int N, double[] w, double[] m)
        {
            // Gets |B|/|A| at each point from |b0 + b1 e^-jw + b2 e^-2jw|² = b0² + b1² + b2² +
            // 2(b0b1 + b1b2)cos w + 2b0b2 cos 2w. cos 2w is formed as 2w[i]² - 1 from the stored
            // cosine. At 0 Hz, where w[i] = 1, this reduces to |b0 + b1 + b2| / |a0 + a1 + a2|. It
            // writes into m and returns that same array.
            for (int i = 0; i < N; i++)
            {
                double num = b[0] * b[0] + b[1] * b[1] + b[2] * b[2] + 2.0 * b[0] * b[1] * (w[i]) + 2.0 * b[1] * b[2] * (w[i]) + 2.0 * b[0] * b[2] * (2.0 * w[i] * w[i] - 1.0);
                double den = a[0] * a[0] + a[1] * a[1] + a[2] * a[2] + 2.0 * a[0] * a[1] * (w[i]) + 2.0 * a[1] * a[2] * (w[i]) + 2.0 * a[0] * a[2] * (2.0 * w[i] * w[i] - 1.0);
                m[i] = Math.Sqrt(num / den);
            }
            return m;
        }

        // function: linkwitzs(int n, int fc, int fs, Filters2.TBQType type, double g, double[,] sos)
        // 함수 linkwitzs(int n, int fc, int fs, Filters2.TBQType type, double g, double[,] sos)
        static int linkwitzs(int n, int fc, int fs, Filters2.TBQType type, double g, double[,] sos)
        {
            // Returns n / 2 rows, one per entry of zeros. Only n = 2, 4, 6, 8 and 10 set values;
            // any other even n leaves the entries at 0.0. Both branches share the denominator 1 +
            // zeros[i]·wlpf + wlpf² and the same feedback taps; only the numerator differs between
            // them.
            int i;
            double gin, gout, wlpf;
            double[] zeros = new double[5];
            double b0;
            double pi = 3.14159265358979323846;

            wlpf = Math.Tan(2 * pi * fc / fs / 2);
            int sections = n / 2;

            switch (n)
            {
                case 2:
                    zeros[0] = 2.0;
                    break;
                case 4:
                    zeros[0] = 1.4084507042253522;
                    zeros[1] = 1.4084507042253522;
                    break;
                case 6:
                    zeros[0] = 2.0;
                    zeros[1] = 1.0;
                    zeros[2] = 1.0;
                    break;
                case 8:
                    zeros[0] = 1.8518518518518516;
                    zeros[1] = 0.7462686567164178;
                    zeros[2] = 1.8518518518518516;
                    zeros[3] = 0.7462686567164178;
                    break;
                case 10:
                    zeros[0] = 2.0;
                    zeros[1] = 1.6129032258064517;
                    zeros[2] = 0.6172839506172839;
                    zeros[3] = 1.6129032258064517;
                    zeros[4] = 0.6172839506172839;
                    break;
            }

            if (type == TBQType.bqLowPass)
            {
                for (i = 0; i < sections; i++)
                {
                    // Dividing by b0 leaves sos[i, 3] at 1.0. For n = 2 and wlpf = 0.0655, b0 = 1
                    // + 0.131 + 0.0043, about 1.135.
                    b0 = 1.0 + zeros[i] * wlpf + wlpf * wlpf;
                    sos[i, 0] = wlpf * wlpf / b0;
                    sos[i, 1] = 2.0 * wlpf * wlpf / b0;
                    sos[i, 2] = wlpf * wlpf / b0;
                    sos[i, 3] = 1.0;
                    sos[i, 4] = (2.0 * wlpf * wlpf - 2.0) / b0;
                    sos[i, 5] = (wlpf * wlpf - zeros[i] * wlpf + 1.0) / b0;
                }
            }
            else if (type == TBQType.bqHighPass)
            {
                for (i = 0; i < sections; i++)
                {
                    b0 = 1.0 + zeros[i] * wlpf + wlpf * wlpf;
                    // The high-pass taps 1, -2, 1 sum to zero, so every row has zero magnitude at
                    // 0 Hz.
                    sos[i, 0] = 1.0 / b0;
                    sos[i, 1] = -2 / b0;
                    sos[i, 2] = 1 / b0;
                    sos[i, 3] = 1.0;
                    sos[i, 4] = (2.0 * wlpf * wlpf - 2.0) / b0;
                    sos[i, 5] = (wlpf * wlpf - zeros[i] * wlpf + 1.0) / b0;
                }
            }

            // Converts dB to linear and applies it to row 0 only, as in bessels.
            gin = Math.Pow(10.0, g / 20.0);
            gout = sos[0, 0]; gout *= gin; sos[0, 0] = gout;
            gout = sos[0, 1]; gout *= gin; sos[0, 1] = gout;
            gout = sos[0, 2]; gout *= gin; sos[0, 2] = gout;

            return sections;
        }

        // function: spectrum_transform(double[,] sos, int section, int fc0, int fc1, int fs, double[][] sos1)
        // 함수 : spectrum_transform(double[,] sos, int section, int fc0, int fc1, int fs, double[][] sos1)
        // 중앙 주파수에 의한 필터계수의 스펙트럼 이동:
        static int spectrum_transform(double[,] sos, int section, int fc0, int fc1, int fs, double[][] sos1)
        {

            // Rewrites the first section rows of sos into sos1 and leaves sos unchanged. sos1 must
            // hold that many arrays of at least six entries. Numerator and denominator get the
            // same substitution, with alpha = sin((wlow - whigh)/2) / sin((wlow + whigh)/2). When
            // fc0 = fc1, alpha is 0 and each row is copied unchanged. Returns section as given.
            double pi = 3.14159265358979323846;
            double wlow = (double)fc0 / fs * 2 * pi;
            double whigh = (double)fc1 / fs * 2 * pi;
            double alpha = Math.Sin((wlow - whigh) / 2) / Math.Sin((wlow + whigh) / 2);

            for (int i = 0; i < section; i++)
            {
                double b0 = sos[i, 0];
                double b1 = sos[i, 1];
                double b2 = sos[i, 2];
                double a0 = sos[i, 3];
                double a1 = sos[i, 4];
                double a2 = sos[i, 5];
                // Tap 0 is b2·alpha² - b1·alpha + b0, and tap 2 is the same expression with b0 and
                // b2 swapped. A row with b0 = b2 therefore keeps that symmetry after the
                // transform.
                sos1[i][0] = b2 * alpha * alpha - b1 * alpha + b0;
                sos1[i][1] = b1 + b1 * alpha * alpha - 2.0 * b0 * alpha - 2.0 * b2 * alpha;
                sos1[i][2] = b0 * alpha * alpha - b1 * alpha + b2;


                sos1[i][3] = a2 * alpha * alpha - a1 * alpha + a0;
                sos1[i][4] = a1 + a1 * alpha * alpha - 2.0 * a0 * alpha - 2.0 * a2 * alpha;
                sos1[i][5] = a0 * alpha * alpha - a1 * alpha + a2;
            }

            return section;
        }

    }


}
