/*
 * Computes dB magnitude responses of IIR filters built from second-order sections, for display.
 * Filters_freqz takes a FilterT, asks Bessels, Butters, Linkwitzs or Eq to fill rows of a sos
 * table, and then evaluates the cascade with Freqz or freqz. Each row holds the numerator b0..b2
 * followed by the denominator a0..a2. Both evaluators call Iirfreqz once per section, multiply the
 * per-section magnitudes point by point, convert the result to dB and clamp it. The cascade
 * designers scale their prototypes by wc = tan(pi·fc/fs), while Eq fills a single row from
 * closed-form expressions.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixdenex.gui.UserControls
{
    public static class Filters
    {
        private const double PI = 3.141592653589793;

        /// <summary>
        /// Selects the designer in Filters_freqz: the first three kinds are cascades whose order
        /// comes from FilterT.q, and the BqEq kinds are a single section from Eq.
        /// </summary>
        public enum FilterType
        {
            BqBessel,
            BqButterworth,
            BqLinkwitzRiley,
            BqEqLpf,
            BqEqHpf,
            BqEqBpfPq,
            BqEqBpfZero,
            BqEqNotch,
            BqEqApf,
            BqEqPeakingEq,
            BqEqLowshelf,
            BqEqHighshelf
        };

        public enum TbqType
        {
            BqHighPass,
            BqLowPass
        };

        /// <summary>
        /// Sequential layout with 4-byte packing fixes the field order and alignment when the
        /// struct is marshalled.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        public struct FilterT
        {
            public FilterType filter_type;
            public TbqType bandType;
            /// <summary>
            /// Cutoff or centre frequency in Hz, used as an integer by every designer.
            /// </summary>
            public int freq;
            /// <summary>
            /// For Bessel, Butterworth and Linkwitz-Riley this holds the order and is truncated to
            /// int; for the BqEq kinds it is the Q that sets alpha.
            /// </summary>
            public double q;
            public int fs;
            /// <summary>
            /// Number of response points to compute; f and gain must hold at least this many.
            /// </summary>
            public int smpl;
            /// <summary>
            /// Gain in dB: it shapes the coefficients of the shelf and peaking sections, and for
            /// every other kind Freqz adds it as a flat offset once the response is in dB.
            /// </summary>
            public double gain;
        }

        /// <summary>
        /// Designs the filter into sos and fills gain (and, for most kinds, f) with the response.
        /// Returns the section count, or -1 for an odd Linkwitz-Riley order, in which case f and
        /// gain are left untouched.
        /// </summary>
        public static int Filters_freqz(ref FilterT filter,
                                          double[] f, double[] gain)
        {
            // Room for at most five sections; Bessel and Butterworth orders up to 8 give (n+1)/2 =
            // 4 sections, and Linkwitz-Riley order 10 gives 5.
            var sos = new double[5, 6];
            int section;
            int n = (int)filter.q;

            
            switch (filter.filter_type)
            {
                case FilterType.BqBessel:
                    section = Bessels(n, filter.freq, filter.fs, filter.bandType,
                                        sos, filter.gain);
                    break;
                case FilterType.BqButterworth:
                    section = Butters(n, filter.freq, filter.fs, filter.bandType,
                                        sos, filter.gain);
                    break;
                case FilterType.BqLinkwitzRiley:
                    // Linkwitzs has factors only for even orders 2 to 10, so odd orders are
                    // rejected before any coefficients are written.
                    if ((n & 1) == 1) return -1;
                    section = Linkwitzs(n, filter.freq, filter.fs, filter.bandType,
                                        sos, filter.gain);
                    break;
                default:
                    section = Eq(filter.filter_type,
                                        filter.freq, filter.gain,
                                        filter.q, filter.fs, sos);
                    break;

            }

            if (section > 0)
            {
                // Shelves go through freqz, which evaluates at the caller's f and clamps to
                // -48..24 dB with no offset. Every other kind goes through Freqz, which overwrites
                // f with a log grid and clamps to ±18 dB. Peaking EQ passes 0 as the offset
                // because its gain is already in the coefficients.
                if (filter.filter_type == FilterType.BqEqLowshelf ||
                    filter.filter_type == FilterType.BqEqHighshelf)
                    freqz(sos, section, filter.smpl, filter.fs, f, gain);
                else
                Freqz(sos, section, filter.smpl, filter.fs, f, gain,
                      filter.filter_type == FilterType.BqEqPeakingEq ? 0 : filter.gain);
            }

            return section;
        }

        /// <summary>
        /// Evaluates the cascade at the frequencies already in f and writes 20·log10 of the product
        /// of the section magnitudes into gain. N must not exceed the length of f or gain, and
        /// section must be at least 1, because row 0 is always read.
        /// </summary>
        public static void freqz(double[,] sos, int section, int N, int fs,
                                 double[] f, double[] gain)
        {
            int i;
            int j = 1;
            var aa = new double[3];
            var bb = new double[3];
            var Y = new double[N];
            var tempmag = new double[N];

            var tt = (Math.Log10(fs/2) - Math.Log10(10))*(1.0/N);
            for (i = 0; i < N; i++)
            {
                // Iirfreqz takes cos(2·pi·f/fs) rather than the angle, so the cosine is computed
                // once here and reused for every section.
                Y[i] = Math.Cos(2 * PI * f[i] / fs);
            }

            bb[0] = sos[0, 0];
            bb[1] = sos[0, 1];
            bb[2] = sos[0, 2];
            aa[0] = sos[0, 3];
            aa[1] = sos[0, 4];
            aa[2] = sos[0, 5];

            // Section 0 writes gain directly; later sections go through tempmag and are multiplied
            // in, so gain holds the running product.
            Iirfreqz(bb, aa, N, Y, gain);
            for ( i = 1; i < section; i++)
            {
                bb[0] = sos[i, 0];
                bb[1] = sos[i, 1];
                bb[2] = sos[i, 2];
                aa[0] = sos[i, 3];
                aa[1] = sos[i, 4];
                aa[2] = sos[i, 5];
                Iirfreqz(bb, aa, N, Y, tempmag);
                for (j = 0; j < N; j++)
                {
                    gain[j] *= tempmag[j];
                }
            }
        
    
            // A zero magnitude gives log10(0) = -infinity, which the lower clamp turns into -48
            // dB; the output window runs from -48 to +24 dB.
            for( i = 0;i < N ;i++)
            {
                gain[i] = 20*Math.Log10(gain[i]);
                if (gain[i] < -48) gain[i] = -48;
                else if (gain[i] > 24) gain[i] = 24;
            }
        }

        /// <summary>
        /// Fills (n+1)/2 rows of sos for an order-n low-pass or high-pass from tabulated pole
        /// parts. a holds real parts and b imaginary parts, listed as conjugate pairs, after one
        /// real pole at index 0 when n is odd. Only orders 1 to 8 have tables and a per-order
        /// cutoff factor in bp; g is not used.
        /// </summary>
        private static int Bessels(int n,    /* order */
                      int fc, /* cutoff frequency */
                      int fs, /* sampling frequency */
                      TbqType type,  /* Highpass or lowpass */
                      double[,] sos, /* filter coefficients */
                      double g = 0 /* gain */
            )
        {
            int i;
            double norm;
            // Section count: n = 5 gives 3 (one real pole plus pairs 1-2 and 3-4), and n = 4 gives
            // 2.
            var m = ((n + 1)/2);

            const double pi = 3.141592653589793;
            // Cutoff mapped to tan(pi·fc/fs): fc = 1000 and fs = 48000 give tan(0.06545) ≈
            // 0.06555.
            var wc = Math.Tan(2*pi*fc/fs/2);
            var a = new double[8];
            var b = new double[8];
            var bp = new double[] {
            1.000,
1.272,
1.413,
1.533,
1.613,
1.735,
1.804,
1.956};

            int cnt = 0;

            if ( n == 1 ) {

                a[0] = -1;
                b[0] = 0;
            }

            else if ( n == 2 ) {

                a[0] = -0.8660254037844386;
                b[0] = 0.5;
                a[1] = -0.8660254037844386;
                b[1] = -0.5;
            }

            else if ( n == 3 ) {

                a[0] = -0.9416000265332067;
                b[0] = 0.0;
                a[1] = -0.7456403858480767;
                b[1] = -0.7113666249728353;
                a[2] = -0.7456403858480767;
                b[2] = 0.7113666249728353;
            }

            else if ( n == 4 ) {

                a[0] = -0.6572111716718829;
                b[0] = -0.8301614350048734;
                a[1] = -0.6572111716718829;
                b[1] = 0.8301614350048734;
                a[2] = -0.904758796788245;
                b[2] = -0.27091873300387465;
                a[3] = -0.904758796788245;
                b[3] = 0.27091873300387465;
            }

            else if ( n == 5 ) {

                a[0] = -0.9264420773877602;
                b[0] = 0.0;
                a[1] = -0.8515536193688396;
                b[1] = -0.4427174639443327;
                a[2] = -0.8515536193688396;
                b[2] = 0.4427174639443327;
                a[3] = -0.5905759446119192;
                b[3] = -0.907206756457455;
                a[4] = -0.5905759446119192;
                b[4] = 0.907206756457455;
            }

            else if ( n == 6 ) {

                a[0] = -0.9093906830472271;
                b[0] = -0.1856964396793047;
                a[1] = -0.9093906830472271;
                b[1] = 0.1856964396793047;
                a[2] = -0.7996541858328289;
                b[2] = -0.5621717346937318;
                a[3] = -0.7996541858328289;
                b[3] = 0.5621717346937318;
                a[4] = -0.5385526816693109;
                b[4] = -0.9616876881954277;
                a[5] = -0.5385526816693109;
                b[5] = 0.9616876881954277;
            }

            else if ( n == 7 ) {

                a[0] = -0.919487155649029;
                b[0] = 0.0;
                a[1] = -0.8800029341523374;
                b[1] = -0.32166527623077396;
                a[2] = -0.8800029341523374;
                b[2] = 0.32166527623077396;
                a[3] = -0.7527355434093215;
                b[3] = -0.650469630552255;
                a[4] = -0.7527355434093215;
                b[4] = 0.650469630552255;
                a[5] = -0.4966917256672317;
                b[5] = -1.0025085084544203;
                a[6] = -0.4966917256672317;
                b[6] = 1.0025085084544203;
            }

            else if ( n == 8 ) {

                a[0] = -0.909683154665291;
                b[0] = -0.1412437976671423;
                a[1] = -0.909683154665291;
                b[1] = 0.1412437976671423;
                a[2] = -0.8473250802359334;
                b[2] = -0.4259017538272935;
                a[3] = -0.8473250802359334;
                b[3] = 0.4259017538272935;
                a[4] = -0.71113818084854;
                b[4] = -0.7186517314108402;
                a[5] = -0.71113818084854;
                b[5] = 0.7186517314108402;
                a[6] = -0.4621740412532122;
                b[6] = -1.034388681126901;
                a[7] = -0.4621740412532122;
                b[7] = 1.034388681126901;
            }
            // High-pass divides wc by the order's bp factor and low-pass multiplies by it, moving
            // wc down for high-pass and up for low-pass.
            if (type == TbqType.BqHighPass)
            {
                wc /= bp[n - 1];
                if ((n & 1) == 1)
                {
                    /* There is a real pole ( n is odd ) */
                    norm = wc - a[0];

                    // First-order row: b2 and a2 stay 0, so Iirfreqz treats it as a one-pole,
                    // one-zero section.
                    sos[cnt, 0] = 1/norm;
                    sos[cnt, 1] = -1/norm;
                    sos[cnt, 2] = 0.0;
                    sos[cnt, 3] = 1.0;
                    sos[cnt, 4] = (a[0] + wc) / norm;
                    sos[cnt, 5] = 0.0;

                    // Pairs now start at pole index 1 and are written from row 1 on.
                    cnt = 1;
                }

                /* now the complex poles */
                for (i = cnt; i < n; i += 2)
                {
                    // For a conjugate pair, ab = a·a - b·(-b) = a² + b² is the squared pole radius
                    // and abp = 2a. With the n = 2 values this gives ab = 0.75 + 0.25 = 1 and abp
                    // ≈ -1.732.
                    var ab = (a[i] * a[i + 1] - b[i] * b[i + 1]);
                    var abp = (a[i] + a[i + 1]);

                    // Every coefficient in the row is divided by norm, so a0 comes out as exactly
                    // 1.
                    norm = (wc * wc - abp * wc +
                                    ab);
                    #region copy code

                    sos[cnt, 0] = 1/norm;
                    sos[cnt, 1] = -2/norm;
                    sos[cnt, 2] = 1/norm;
                    sos[cnt, 3] = 1.0;
                    sos[cnt, 4] = (2 * wc * wc- 2 * ab)/norm;
                    sos[cnt, 5] = (wc * wc + abp * wc +
                                    ab)/norm;
                    #endregion
                    cnt++;
                }

            }
            else if (type == TbqType.BqLowPass)
            {
                // The low-pass path mirrors the high-pass one, with a numerator in wc or wc² and
                // its own norm; rows are filled in the same order, real pole first.
                wc *= bp[n-1];
                if ((n & 1) == 1)
                {
                    /* There is a real pole ( n is odd ) */
                    norm = 1 - a[0] * wc;
                    #region copy code

                    sos[cnt, 0] = wc / norm;
                    sos[cnt, 1] = wc/norm;
                    sos[cnt, 2] = 0.0;
                    sos[cnt, 3] = 1.0;
                    sos[cnt, 4] = (- a[0] * wc - 1)/ norm;
                    sos[cnt, 5] = 0.0;
                    #endregion
                    cnt = 1;
                }
                /* now the complex poles */
                for (i = cnt; i < n; i += 2)
                {
                    var ab = a[i] * a[i + 1] - b[i] * b[i + 1];
                    var abp = a[i] + a[i + 1];

                    // With the n = 2 values (ab = 1, abp ≈ -1.732), norm = 1 + 1.732·wc + wc².
                    norm = 1 - abp * wc + ab * wc * wc;
                    #region copy code

                    sos[cnt, 0] = wc * wc / norm;
                    sos[cnt, 1] = 2 * wc * wc / norm;
                    sos[cnt, 2] = wc * wc / norm;
                    sos[cnt, 3] = 1.0;
                    sos[cnt, 4] = (2 * ab * wc * wc - 2)/norm;
                    sos[cnt, 5] = (ab * wc * wc + abp * wc + 1)/norm;
                    #endregion
                    cnt++;
                }
            }
            return m;
        }

        /// <summary>
        /// Fills (n+1)/2 rows of sos for an order-n low-pass or high-pass; the pole arrays hold 8
        /// entries. Poles lie on a circle of radius wc in the left half-plane. Pole i is paired
        /// with its conjugate n-1-i, and each pair becomes row i; for odd n the middle pole is real
        /// and becomes a first-order row. g is not used.
        /// </summary>
        private static int Butters(int n, /* Order */
                          int fc,/* Cutoff Frequency */
                          int fs, /* Sample frequency */
                          TbqType type, /* highpass or lowpass */
                          double[,] sos,  /* Filter coefficients */
                          double g = 0 /* Gain */
            )
        {
            int i;

            double norm, m, p, z;


            const double pi = 3.141592653589793;
            var wc = Math.Tan(2*pi*fc/fs/2); /* for 0 dB loss */

            var re = new double[8];
            var im = new double[8];

            int m2 = (n+1)/2;

/********************* Calculate poles ****************************/
            for (i = 0; i < n; i++)
            {
                // The angle pi·(n + 2i + 1)/(2n) for i = 0..n-1 stays between pi/2 and 3pi/2. For
                // n = 2 the poles sit at 3pi/4 and 5pi/4, that is wc·(-0.707 ± 0.707j).
                p = pi*((double)(n + 2*(i + 1) - 1))/((double)(2*n));
                re[i] = wc*Math.Cos(p);
                im[i] = wc*Math.Sin(p);
            }

            if (type == TbqType.BqLowPass)
            {
                for (i = 0; i < m2; i++)
                {
                    // True only for odd n at i = (n-1)/2, where the angle is pi and the pole is
                    // -wc. For n = 3, row 0 holds the pair 0-2 and row 1 holds the real pole.
                    if (i == n - i - 1) /* If n is odd then there is a real
                                pole at i==n/2 */
                    {
                        norm = 1 - re[i];
                        #region copy code

                        sos[i, 0] = wc / norm;
                        sos[i, 1] = wc / norm;
                        sos[i, 2] = 0.0;
                        sos[i, 3] = 1.0;
                        sos[i, 4] = (-re[i] - 1) / norm;
                        sos[i, 5] = 0.0;
                        #endregion
                    }
                    else
                    {


                    // The pair's angles sum to 2pi, so the product is wc²·cos(2pi) = wc², and the
                    // sum is 2·re[i]; each row therefore depends only on wc and that pole's angle.
                    m = re[i] * re[n - i - 1] -
                        im[i] * im[n - i - 1]; /* Product of poles */
                    p = re[i] + re[n - i - 1];  /* Sum of poles */

                    norm = 1 - p + m;
                    #region copy code

                    sos[i, 0] = wc * wc / norm;
                    sos[i, 1] = 2*wc * wc / norm;
                    sos[i, 2] = wc * wc / norm;
                    sos[i, 3] = 1.0;
                    sos[i, 4] = (2 * m - 2) / norm;
                    sos[i, 5] = (m + p + 1) / norm;
                    #endregion
                    }
                }

            }
            else if (type == TbqType.BqHighPass)
            {
                for (i = 0; i < m2; i++)
                {
                    if (i == n - i - 1)  /* If n is odd then there is a real
                                pole at i=n/2 */
                    {
                        norm = wc*wc - re[i];
                        #region copy code

                        sos[i, 0] = wc / norm;
                        sos[i, 1] = -wc / norm;
                        sos[i, 2] = 0.0;
                        sos[i, 3] = 1.0;
                        sos[i, 4] = (wc * wc + re[i]) / norm;
                        sos[i, 5] = 0.0;
                        #endregion
                    }
                    else
                    {
                        m = re[i] * re[n - i - 1] -
                            im[i] * im[n - i - 1]; /* Product of poles */
                        p = re[i] + re[n - i - 1];   /* Sum of poles */

                        // High-pass rows use powers of wc up to 4 in place of the low-pass terms,
                        // and the row is still divided through so a0 is 1.
                        norm = wc*wc*wc*wc - p*wc*wc + m;
                        #region copy code
                        sos[i, 0] = wc * wc / norm;
                        sos[i, 1] = -2 * wc * wc / norm;
                        sos[i, 2] = wc * wc / norm;
                        sos[i, 3] = 1.0f;
                        sos[i, 4] = (2 * wc * wc * wc * wc - 2 * m) / norm;
                        sos[i, 5] = (wc * wc * wc * wc + p * wc * wc + m) / norm;
                        #endregion
                    }
                }
            }

            return (m2);
        }

        /// <summary>
        /// Fills row 0 of sos with one biquad for the BqEq kinds, using w0 = 2·pi·f0/fs and alpha =
        /// sin(w0)/(2q). The coefficients are not divided by a0; Iirfreqz does not need that,
        /// because it takes the ratio of the numerator and denominator magnitudes. Always returns
        /// 1.
        /// </summary>
        private static int Eq(FilterType type /*filter type*/,
                          int f0 /* center frequency */,
                          double g  /* Gain in db */,
                          double q /* Q */,
                          int fs /* Sample rate*/,
                          double[,] sos  /* Output second-order section containing filter coefficients */
            )
        {
            double w0 = 2 * PI * f0 / fs;
            // Example: f0 = 1000, fs = 48000 and q = 0.707 give w0 ≈ 0.1309 and alpha ≈ 0.0923.
            double alpha = Math.Sin(w0) / (2 * q);

            double alpa;
            double sqrtag;
            switch (type)
            {
                // At DC (cos w = 1) the numerator sums to 2(1 - cos w0) and the denominator to 2 -
                // 2cos w0, so the response there is exactly 0 dB.
                case FilterType.BqEqLpf:
                    /* low-pass filter*/
                    sos[0, 0] =
                        (1 - Math.Cos(w0)) / 2;
                    sos[0, 1] =
                        1 - Math.Cos(w0) ;
                    sos[0, 2] =
                        (1 - Math.Cos(w0)) / 2;
                    sos[0, 3] =
                        1 + alpha;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha;
                    break;
                case FilterType.BqEqHpf:
                    /* High-pass filter*/
                    sos[0, 0] =
                        (1 + Math.Cos(w0)) / 2;
                    sos[0, 1] =
                        -(1 + Math.Cos(w0));
                    sos[0, 2] =
                        (1 + Math.Cos(w0)) / 2;
                    sos[0, 3] =
                        1 + alpha;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha;
                    break;
                case FilterType.BqEqBpfPq:
                    /* BPF_Peak*/
                    sos[0, 0] =
                        Math.Sin(w0) / 2;
                    sos[0, 1] =
                        0;
                    sos[0, 2] =
                        -Math.Sin(w0) / 2;
                    sos[0, 3] =
                        1 + alpha;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha;
                    break;
                case FilterType.BqEqBpfZero:
                    /* BPF_Zero*/
                    sos[0, 0] =
                        alpha;
                    sos[0, 1] =
                        0;
                    sos[0, 2] =
                        -alpha;
                    sos[0, 3] =
                        1 + alpha;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha;
                    break;
                case FilterType.BqEqNotch:
                    /* Notch*/
                    sos[0, 0] =
                        1;
                    sos[0, 1] =
                        -2 * Math.Cos(w0);
                    sos[0, 2] =
                        1;
                    sos[0, 3] =
                        1 + alpha;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha;
                    break;
                case FilterType.BqEqApf:
                    /* APF */
                    sos[0, 0] =
                        1 - alpha;
                    sos[0, 1] =
                        -2 * Math.Cos(w0);
                    sos[0, 2] =
                        1 + alpha;
                    sos[0, 3] =
                        1 + alpha;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha;
                    break;
                case FilterType.BqEqPeakingEq:
                    /* peakingEQ */
                    alpa =
                        Math.Pow(10, g / (4 * 10.0));
                    sos[0, 0] =
                        1 + alpha * alpa;
                    sos[0, 1] =
                        -2 * Math.Cos(w0);
                    sos[0, 2] =
                        1 - alpha * alpa;
                    sos[0, 3] =
                        1 + alpha / alpa;
                    sos[0, 4] =
                        -2 * Math.Cos(w0);
                    sos[0, 5] =
                        1 - alpha / alpa;
                    break;
                case FilterType.BqEqLowshelf:
                    alpa =
                        Math.Pow(10, g / (4 * 10.0));
                    // sqrtag = 2·sqrt(alpa) is the term that alpha scales in the first and last
                    // coefficients of both polynomials.
                    sqrtag =
                        2 * Math.Sqrt(alpa);
                    sos[0, 0] =
                        alpa * ((alpa + 1) - (alpa - 1) * Math.Cos(w0) + alpha * sqrtag);
                    sos[0, 1] =
                        2 * alpa * ((alpa - 1) - (alpa + 1) * Math.Cos(w0));
                    sos[0, 2] =
                        alpa * ((alpa + 1) - (alpa - 1) * Math.Cos(w0) - alpha * sqrtag);
                    sos[0, 3] =
                        (alpa + 1) + (alpa - 1) * Math.Cos(w0) + alpha * sqrtag;
                    sos[0, 4] =
                        -2 * ((alpa - 1) + (alpa + 1) * Math.Cos(w0));
                    sos[0, 5] =
                        (alpa + 1) + (alpa - 1) * Math.Cos(w0) - alpha * sqrtag;
                    break;
                case FilterType.BqEqHighshelf:
                    /* highShelf */
                    alpa =
                        Math.Pow(10, g / (4 * 10.0));
                    sqrtag =
                        2 * Math.Sqrt(alpa);
                    sos[0, 0] =
                        alpa * ((alpa + 1) + (alpa - 1) * Math.Cos(w0) + alpha * sqrtag);
                    sos[0, 1] =
                        -2 * alpa * ((alpa - 1) + (alpa + 1) * Math.Cos(w0));
                    sos[0, 2] =
                        alpa * ((alpa + 1) + (alpa - 1) * Math.Cos(w0) - alpha * sqrtag);
                    sos[0, 3] =
                        (alpa + 1) - (alpa - 1) * Math.Cos(w0) + alpha * sqrtag;
                    sos[0, 4] =
                        2 * ((alpa - 1) - (alpa + 1) * Math.Cos(w0));
                    sos[0, 5] =
                        (alpa + 1) - (alpa - 1) * Math.Cos(w0) - alpha * sqrtag;
                    break;
            }
            return 1;
        }

        /// <summary>
        /// Same cascade evaluation as freqz, but it first overwrites f with n log-spaced
        /// frequencies starting at 10 Hz, then adds the offset g in dB and clamps to ±18 dB.
        /// </summary>
        private static void Freqz(double[,] sos, int section, int n, int fs, double[] f, double[] gain, double g = 0)
        {
            int j;

            // Step in decades, with fs/2 done in integer arithmetic: fs = 48000 and n = 100 give h
            // = (log10 24000 - 1)/100 ≈ 0.0338, so f runs 10, 10.8, … up to about 22200 Hz.
            double h = (Math.Log10(fs / 2) - Math.Log10(10)) * (1.0 / n);
            double[] A = new double[3];
            double[] B = new double[3];
            double[] Y = new double[n];
            double[] tempmag = new double[n];

            for (int i = 0; i < n; i++) {
				f[i] = Math.Pow(10,1+i*h);
				Y[i] = Math.Cos(2 * PI * f[i]/fs);
			}

            B[0] = sos[0, 0];
            B[1] = sos[0, 1];
            B[2] = sos[0, 2];
            A[0] = sos[0, 3];
            A[1] = sos[0, 4];
            A[2] = sos[0, 5];
            
           
            Iirfreqz(B, A, n, Y, gain);

            
            for (int i = 1; i < section; i++)
            {
                B[0] = sos[i, 0];
                B[1] = sos[i, 1];
                B[2] = sos[i, 2];
                A[0] = sos[i, 3];
                A[1] = sos[i, 4];
                A[2] = sos[i, 5];

                Iirfreqz(B, A, n, Y, tempmag);
                for (j = 0; j < n; j++)
                    gain[j] *= tempmag[j];
            }

            for (int i = 0; i < n; i++)
            {
                gain[i] = 20.0 * Math.Log10(gain[i]);
                // The offset is added before clamping, so a +24 dB offset pins a flat response at
                // the +18 dB limit.
                gain[i] += g;
                if (gain[i] < -18) gain[i] = -18;
                else if (gain[i] > 18) gain[i] = 18;
            }
        }

        /// <summary>
        /// Writes |B|/|A| for one biquad at each of n points, where w[i] holds the cosine of the
        /// angle, not the angle. The squared magnitude of b0 + b1·z^-1 + b2·z^-2 expands to
        /// b0²+b1²+b2² + 2(b0b1+b1b2)cos w + 2b0b2·cos 2w, with cos 2w written as 2cos²w - 1. A
        /// zero of the section on the grid gives 0, and a zero denominator gives infinity or NaN.
        /// </summary>
        private static void Iirfreqz(double[] b, double[] a, int n, double[] w, double[] m)
        {

            /* Caculate the magnitude response */

            for (int i = 0; i < n; i++)
            {
                // At w = 0 (cosine 1), top is (b0+b1+b2)², the squared DC gain of the numerator.
                double top = b[0] * b[0] + b[1] * b[1] + b[2] * b[2] + 2 * b[0] * b[1] * w[i] + 2 * b[1] * b[2] * w[i] +
                             2 * b[0] * b[2] * (2 * w[i] * w[i] - 1);

                double bottom = a[0] * a[0] + a[1] * a[1] + a[2] * a[2] + 2 * a[0] * a[1] * w[i] + 2 * a[1] * a[2] * w[i] +
                                2 * a[0] * a[2] * (2 * w[i] * w[i] - 1);

                m[i] = Math.Sqrt(top / bottom);

            }
           
        }

        /// <summary>
        /// Fills n/2 rows of sos for the even orders 2 to 10. Each row is a second-order section
        /// whose middle denominator term is x[i]·wc, with x taken from the per-order table.
        /// Low-pass and high-pass share that denominator and differ only in the numerator; g is not
        /// used.
        /// </summary>
        private static int Linkwitzs(int n, /* order */
                 int fc,/* cutoff frequency */
                 int fs,/* sampling frequency */
                TbqType type, /* high-pass or low-pass */
                 double[,] sos, /* filter coefs */
                 double g=0 /* gain */
            )
        {
            int i;

            double norm;

            var x = new double[5];

            const double pi = 3.141592653589793;

            double wc = Math.Tan(2*pi*fc/fs/2);
            var m = (n/2);

            // Order 4 uses the same factor twice, so its two rows are identical.
            switch (n)
            {
                case 2:
                    x[0] = 2;
                    break;
                case 4:
                    x[0] = 1.4084507042253522;
                    x[1] = 1.4084507042253522;
                    break;
                case 6:
                    x[0] = 2;
                    x[1] = 1;
                    x[2] = 1;
                    break;
                case 8:
                    x[0] = 1.8518518518518516;
                    x[1] = 0.7462686567164178;
                    x[2] = 1.8518518518518516;
                    x[3] = 0.7462686567164178;
                    break;
                case 10:
                    x[0] = 2;
                    x[1] = 1.6129032258064517;
                    x[2] = 0.6172839506172839;
                    x[3] = 1.6129032258064517;
                    x[4] = 0.6172839506172839;
                    break;
            }

            if (type == TbqType.BqLowPass)
            {
                // i is incremented at the end of the body rather than in the header, which steps
                // through the rows exactly like the high-pass loop.
                for (i = 0; i < m; )
                {
                    norm = 1 + x[i] * wc + wc * wc;
 #region copy code
                    // Low-pass numerator is wc²·(1, 2, 1)/norm; at DC it sums to 4wc²/norm, and so
                    // does the denominator, giving 0 dB there.
                    sos[i, 0]= wc * wc / norm;
                    sos[i, 1]=2* wc * wc / norm;
                    sos[i, 2]=wc * wc / norm;
                    sos[i, 3]=1.0;
                    sos[i, 4]=(2 * wc * wc - 2) / norm;
                    sos[i, 5]=(wc * wc - x[i] * wc + 1) / norm;
                    i++;
#endregion
                }
            }
            else if (type == TbqType.BqHighPass)
            {
                for (i = 0; i < m; i++)
                {
                    norm = 1 + x[i] * wc + wc * wc;
 #region copy code
                    // High-pass numerator (1, -2, 1)/norm sums to 0 at DC, so the magnitude there
                    // is 0, which Freqz clamps to -18 dB.
                    sos[i, 0]=1/ norm;
                    sos[i, 1]=-2 / norm;
                    sos[i, 2]=1 / norm;
                    sos[i, 3]=1;
                    sos[i, 4]=(2 * wc * wc - 2) / norm;
                    sos[i, 5]=(wc * wc - x[i] * wc + 1) / norm;
 #endregion
                }
            }
            return m;
        }
    }
}
