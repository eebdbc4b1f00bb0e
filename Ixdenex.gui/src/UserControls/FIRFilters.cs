/*
 * Computes a 16384-point forward FFT of a real impulse response and samples its magnitude and
 * phase on a logarithmic frequency grid for plotting. FIRInit builds a FIRcurveStr holding twiddle
 * tables, a bit-reversal index table and a copy of the input. It runs my_fft_calculator into new
 * real and imaginary arrays, stores them on the instance and fills both frequency grids. Magnitude
 * and MagnitudeAndPhase must run only after FIRInit, because they read the stored spectrum and the
 * logFreq grid. Each writes into an array owned by the instance and hands that same array back
 * through its ref parameter.
 */
using System;

namespace Ixdenex.gui.UserControls
{
    public class FIRFilters
    {
        private const double PI = 3.141592653589793;
        /// <summary>
        /// Sample rate that maps FFT bins to Hz: the bin spacing is 48000 / 16384 = 2.9296875 Hz.
        /// </summary>
        private const double FS = 48000.0;
        /// <summary>
        /// 2^14, so the FFT runs 14 butterfly stages; the top of the log grid, 20480 Hz, falls at
        /// bin 6990.5, well inside the spectrum.
        /// </summary>
        private const int FFT_N = 16384;
        private const int FIR_CURVE_MODE = 1;

        /// <summary>
        /// Working state for one transform: the input copy, the precomputed tables, the spectrum
        /// and the per-point output arrays. All are sized in the constructor except real and imag,
        /// which FIRInit assigns.
        /// </summary>
        public class FIRcurveStr
        {

            public int inLen { get; set; }
            public int outLen { get; set; }
            public int fftLen { get; set; }
            public int exponent { get; set; }
            public double[] twiddleCos { get; set; }
            public double[] twiddleSin { get; set; }
            /// <summary>
            /// Bit-reversal permutation of 0..FFT_N-1, used to load the input so the in-place
            /// butterflies leave the spectrum in natural order.
            /// </summary>
            public int[] calcuInd { get; set; }
            public double[] In { get; set; }

            /// <summary>
            /// Frequency grids in Hz, each with outLen points; Magnitude and MagnitudeAndPhase
            /// write point i of their result for logFreq[i].
            /// </summary>
            public double[] lineFreq { get; set; }
            public double[] logFreq { get; set; }          

            public double[] magnitudeLine { get; set; }
            public double[] phaseWrapLine { get; set; }
            public double[] phaseUnwrapLine { get; set; }

            public double[] magnitudeLog { get; set; }
            public double[] phaseWrapLog { get; set; }
            public double[] phaseUnwrapLog { get; set; }

            public double[] real { get; set; }
            public double[] imag { get; set; }

            public FIRcurveStr(double[] inVal, double[] outVal, int fflen)
            {
                inLen = inVal.Length;
                outLen = outVal.Length;
                fftLen = fflen;

                // Smallest exponent with 2^exponent >= fflen, capped at 31 so the shift stays
                // within the int width; 16384 gives 14, and a length that is not a power of two
                // rounds up.
                exponent = 0;
                while ((1 << exponent) < fflen)
                {
                    exponent++;
                    if (!(exponent < 31))
                    {
                        break;
                    }
                }

                // Half-length tables cover angles from 0 up to, but not including, pi, which is
                // every index the butterflies use: the last stage steps the index by 1 up to
                // fflen/2 - 1.
                int li4fftlen = (int)(fflen * 0.5);
                double tempV = 0;
                twiddleSin = new double[li4fftlen];
                twiddleCos = new double[li4fftlen];
                for (int i = 0; i < li4fftlen; i++)
                {
                    tempV = (2 * PI * i) / fflen;
                    twiddleSin[i] = Math.Sin(tempV);
                }
                for (int i = 0; i < li4fftlen; i++)
                {
                    tempV = (2 * PI * i) / FFT_N;
                    twiddleCos[i] = Math.Cos(tempV);
                }


                // x1 ends as the top bit position of an index (14 - 1 = 13), so each index is
                // reversed over 14 bits: 1 maps to 8192, 2 to 4096 and 3 to 12288.
                int x1 = 0;
                int x2, x3;
                while ((1 << x1) < FFT_N)
                {
                    x1++;
                    if (!(x1 < 31))
                    {
                        break;
                    }
                }
                x1--;
                calcuInd = new int[FFT_N];
              
                for (int i = 0; i < FFT_N; i++)
                {
                    x2 = 0;
                    for (x3 = x1; x3 >= 0; x3--)
                    {
                        x2 = (x2 | (((i >> x3) & 1) << (x1 - x3)));
                    }
                    calcuInd[i] = x2;
                }

                lineFreq = new double[outLen];

                // The input is copied, so later changes to the caller's array do not affect the
                // transform.
                In = new double[inLen];
                for (int i = 0; i < In.Length; i++)
                {
                    In[i] = inVal[i];
                }

                logFreq = new double[outLen];

                magnitudeLine = new double[outLen];
                phaseWrapLine = new double[outLen];
                phaseUnwrapLine = new double[outLen];

                magnitudeLog = new double[outLen];
                phaseWrapLog = new double[outLen];
                phaseUnwrapLog = new double[outLen];
            }
        }



        /// <summary>
        /// Radix-2 decimation-in-time FFT done in place over real and imag, which must each hold at
        /// least fftLen elements. Samples are loaded in bit-reversed order and zero-padded past
        /// inLen; only the first FFT_N input samples can be reached, because calcuInd values stay
        /// below FFT_N. Each butterfly multiplies the upper value by cos - j·sin of the twiddle
        /// angle, which makes this the forward transform.
        /// </summary>
        private static void my_fft_calculator(FIRcurveStr inst, ref double[] real, ref double[] imag)
        {
            int i,j,k;

            int fftlen = inst.fftLen;
            double[] In = inst.In;
            int[] calcuInd = inst.calcuInd;
            double[] twCos = inst.twiddleCos;
            double[] twSin = inst.twiddleSin;
            int exponent = inst.exponent;

            int fftorder = 0;
            int s2fftlen = 0;
            int exponent2 = 0;
            int coef_ind;
            int re_ind = 0;
            double re = 0, im = 0;

            for (i = 0; i < inst.fftLen; i++)
            {
                if (calcuInd[i] < inst.inLen)
                    real[i] = In[calcuInd[i]];
                else
                    real[i] = 0;
                imag[i] = 0;
            }

            // Stage fftorder combines values s2fftlen apart within exponent2 groups: stage 1 has
            // 8192 groups of span 1, and stage 14 has one group of span 8192. The twiddle index
            // advances by exponent2, so every stage samples the same half-length table.
            for (i = 0; i < exponent; i++)
            {
                fftorder++;
                exponent2 = (1 << (exponent - fftorder));
                re_ind = 0;
                s2fftlen = (1 << (fftorder - 1));
                for (j = 0; j < exponent2; j++)
                {
                    coef_ind = 0;
                    for (k = 0; k < s2fftlen; k++)
                    {
                        re = real[re_ind + s2fftlen] * twCos[coef_ind] + imag[re_ind + s2fftlen] * twSin[coef_ind];
                        im = imag[re_ind + s2fftlen] * twCos[coef_ind] - real[re_ind + s2fftlen] * twSin[coef_ind];
                        real[re_ind + s2fftlen] = real[re_ind] - re;
                        imag[re_ind + s2fftlen] = imag[re_ind] - im;
                        real[re_ind] = real[re_ind] + re;
                        imag[re_ind] = imag[re_ind] + im;
                        re_ind++;
                        coef_ind += exponent2;
                    }
                    re_ind += s2fftlen;
                }
            }
        }

        /// <summary>
        /// Must run before Magnitude or MagnitudeAndPhase. outLen must be at least 2, because both
        /// grids divide by outLen - 1.
        /// </summary>
        public static FIRcurveStr FIRInit(double[] inVal, double[] outVal)
        {
            FIRcurveStr inst = new FIRcurveStr(inVal, outVal, FFT_N);
            double[] lineFreq = inst.lineFreq;
            double[] logFreq = inst.logFreq;
            double[] magnitudeLine = inst.magnitudeLine;
            double[] phaseWrapLine = inst.phaseWrapLine;
            double[] phaseUnwrapLine = inst.phaseUnwrapLine;
            double[] magnitudeLog = inst.magnitudeLog;
            double[] phaseWrapLog = inst.phaseWrapLog;
            double[] phaseUnwrapLog = inst.phaseUnwrapLog;
            int outLen = inst.outLen;
            int fftLen = inst.fftLen;
            
            int li4fftlen = (int)(fftLen * 0.5);
            double RAD2DEG = 57.29577951308232;
            int i,min;

            double[] tempReal = new double[fftLen * 2];
            double[] tempImag = new double[fftLen];
            double[] tempcoef = new double[fftLen];

            // The spectrum lands in these local arrays and is attached to the instance below.
            my_fft_calculator(inst, ref tempReal, ref tempImag);

            for (i = 0; i < outLen; i++)
            {
                // Linear grid from 20 to 20480 Hz in whole Hz, because the division is on ints:
                // with outLen 512, point 1 is 20 + 20460 / 511 = 20 + 40 = 60.
                lineFreq[i] = 20 + ((i * (20460)) / (outLen - 1));
                // Log grid spanning 11 octaves, from 10 Hz to 10·2^11 = 20480 Hz; halfway along
                // the index range it gives 10·2^5.5 ≈ 452.5 Hz.
                logFreq[i] = 10 * Math.Pow(2, (11.0 * i) / (outLen - 1));   
            }                                                          

            inst.real = tempReal;
            inst.imag = tempImag;

            return inst;
        }


        /// <summary>
        /// Writes the dB magnitude at each logFreq point into magnitudeLog and returns that same
        /// array through ay, so a later call overwrites what an earlier caller holds.
        /// </summary>
        public static void Magnitude(FIRcurveStr fIRcurveStr, ref double[] ay)
        {
            
            double[] dp_result = fIRcurveStr.magnitudeLog;
            int dwLen;
            double deltaFreq = FS / FFT_N;
            double RAD2DEG = 57.29577951308232;
            double temp1;
            double temp2;
            int inter;
            double coef;

            for (dwLen = 0; dwLen < fIRcurveStr.outLen; dwLen++)
            {

                // Fractional bin position, then linear interpolation between the two neighbouring
                // bin magnitudes: 1000 Hz / 2.9296875 = 341.33, so bins 341 and 342 are mixed with
                // weight 0.33 on bin 342.
                inter = (int)(Math.Floor(fIRcurveStr.logFreq[dwLen] / deltaFreq));
                coef = ((fIRcurveStr.logFreq[dwLen] / deltaFreq) - inter);
                
                temp1 = (Math.Sqrt((fIRcurveStr.real[inter] * fIRcurveStr.real[inter]) + 
                                (fIRcurveStr.imag[inter] * fIRcurveStr.imag[inter])));
                temp2 = (Math.Sqrt((fIRcurveStr.real[inter + 1] * fIRcurveStr.real[inter + 1]) +
                              (fIRcurveStr.imag[inter + 1] * fIRcurveStr.imag[inter + 1])));

                dp_result[dwLen] = temp1 + (temp2 - temp1) * coef;

                // Magnitudes below 1e-7 are held at 20·log10(1e-7) = -140 dB, so log10 never
                // receives zero.
                if (dp_result[dwLen] < 0.0000001)
                    dp_result[dwLen] = 20 * Math.Log10(0.0000001);
                else
                    dp_result[dwLen] = 20 * Math.Log10(dp_result[dwLen]);
            }
            ay = dp_result;
        }

        /// <summary>
        /// Fills phaseWrapLog with an interpolated phase in degrees for each logFreq point and
        /// returns that instance-owned array through ay, as Magnitude does.
        /// </summary>
        public static void MagnitudeAndPhase(FIRcurveStr fIRcurveStr, ref double[] ay)
        {
            
            double[] dp_result;
            dp_result = fIRcurveStr.phaseWrapLog;
            int dwLen;
            double deltaFreq = FS / FFT_N;
            double RAD2DEG = 57.29577951308232;
            double temp1;
            double temp2;
            int inter;
            double coef;

            for (dwLen = 0; dwLen < fIRcurveStr.outLen; dwLen++)
            {
        
                inter = (int)Math.Floor(fIRcurveStr.logFreq[dwLen] / deltaFreq);
                coef = fIRcurveStr.logFreq[dwLen] / deltaFreq - inter;
               
                // Atan2 wraps each bin's phase to -180..180 degrees, and the two bins are
                // interpolated without unwrapping: bins at 170 and -170 degrees with coef 0.5 give
                // 0. That mixed value is then divided by 9.
                temp1 = ((Math.Atan2(fIRcurveStr.imag[inter], fIRcurveStr.real[inter])) * RAD2DEG);
               
                temp2 = ((Math.Atan2(fIRcurveStr.imag[inter+1], fIRcurveStr.real[inter+1])) * RAD2DEG);
                
                dp_result[dwLen] = (temp1 + (temp2 - temp1) * coef) / 9;
                  
            }
            ay = dp_result;
        }
        
    }
}
