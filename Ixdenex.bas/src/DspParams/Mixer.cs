/*
 * Mixer holds a routing matrix and a per-cell gain matrix, both indexed [input, output]. It
 * converts them to and from Mixer_t and also reads gains from MixerAux_t and HugeMixerAux_t.
 * InitParam derives the working InputNum and OutputNum from InNum and OutNum, or fixes them at 16
 * for OutMixer, then allocates both matrices at that size, so the counts must be set before it
 * runs. The copy constructor sets the counts and type first, then calls InitParam, then
 * SetParamValue copies every cell. Routing goes to the device as one inverted bit mask per output.
 */
using System;
using System.Linq;
using Ixdenex.bas.DesignTime;
using Ixdenex.bas.NetData;
using Ixdenex.bas.Extensions;
using static Ixdenex.bas.Core.Topo_S;

namespace Ixdenex.bas.DspParams
{
    [RelaType(typeof(Mixer_t))]
    public class Mixer : BaseParam
    {
        // Define mutable properities
        [Compile(StructFieldIndex = 4)]
        public NotifyValue<short>[,] InputGain;

        [Compile(StructFieldIndex = 3)]
        public NotifyValue<bool>[,] MixMatrix;

        public NotifyValue<uint> InNum = new NotifyValue<uint>();

        /// <summary>
        /// Each index setter splits a comma list and drops empty entries, so "3,,5" yields [3, 5];
        /// a non-numeric entry makes Convert.ToInt32 throw FormatException, and a null value throws
        /// before splitting.
        /// </summary>
        public Int32[] DanteIndexValue;
        public string DanteIndex
        {
            set
            {
                String[] strs = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                DanteIndexValue = strs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }
        public NotifyValue<uint> InputNum = new NotifyValue<uint>();

        public Int32[] UsbIndexValue;
        public string UsbIndex
        {
            set
            {
                String[] strs = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                UsbIndexValue = strs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        public int[] AlgIndexValue;
        public string AlgIndex
        {
            set
            {
                String[] strs = value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                AlgIndexValue = strs.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        public NotifyValue<uint> OutNum = new NotifyValue<uint>();

        public NotifyValue<uint> OutputNum = new NotifyValue<uint>();

        public NotifyValue<eMixerType> Type = new NotifyValue<eMixerType>();

        public Mixer()
            : base()
        {

        }

        public override void InitParam()
        {
            InputNum.Value = InNum.Value;
            OutputNum.Value = OutNum.Value;
            switch (Type.Value)
            {
                case eMixerType.INDuckerMixer:
                    break;
                case eMixerType.AllMixer:
                    break;
                case eMixerType.INAFCMixer:
                    break;
                case eMixerType.OutMixer:
                    InputNum.Value = 16u;
                    OutputNum.Value = 16u;
                    break;

                case eMixerType.DanteMixer:
                    break;
                default:
                    break;
            }
            // Any earlier matrices are replaced, so every cell starts as a fresh value; gain cells
            // are built with the arguments -7200 and 1200.
            MixMatrix = new NotifyValue<bool>[InputNum.Value, OutputNum.Value];
            InputGain = new NotifyValue<short>[InputNum.Value, OutputNum.Value];
            for (int i = 0; i < InputNum.Value; i++)
            {
                for (int j = 0; j < OutputNum.Value; j++)
                {
                    MixMatrix[i, j] = new NotifyValue<bool>();
                    InputGain[i, j] = new NotifyValue<short>((short)(-7200), (short)1200);
                }
            }
        }

        protected Mixer(Mixer param)
            : base(param)
        {
            this.InNum.Value = param.InNum.Value;
            this.OutNum.Value = param.OutNum.Value;
            Type.Value = param.Type.Value;
            // Counts and type are set before InitParam because it sizes the matrices from them.
            InputNum.Value = param.InputNum.Value;
            OutputNum.Value = param.OutputNum.Value;
            InitParam();
            SetParamValue(param);
        }

        public override void SetParamValue(BaseParam param)
        {
            var m = param as Mixer;
            // Loops over this mixer's own dimensions and indexes the source with the same i and j,
            // so the source must be at least as large.
            for (int i = 0; i < MixMatrix.GetLength(0); i++)
            {
                for (int j = 0; j < MixMatrix.GetLength(1); j++)
                {
                    MixMatrix[i, j].Value = m.MixMatrix[i, j].Value;
                    InputGain[i, j].Value = m.InputGain[i, j].Value;
                }
            }
        }

        public override object Clone()
        {
            return new Mixer(this);
        }

        public override object FillAudioStruct()
        {
            var mixer = new Mixer_t(0)
            {
                InputNums = (ushort)InputNum.Value,
                OutputNums = (ushort)OutputNum.Value,
            };

            for (int i = 0; i < OutputNum.Value; i++)
            {
                var outputMask = new bool[InputNum.Value];
                for (int j = 0; j < InputNum.Value; j++)
                {
                    // Each mask entry is the inverse of the routing cell: a routed input gives
                    // false and an unrouted one gives true.
                    outputMask[j] = !MixMatrix[j, i].Value;
                }
                mixer.OutputMask[i] = outputMask.BoolArrayToUInt();

                // Gains are written only when there are at most two outputs; each output then uses
                // a block of 32 slots, so output 1, input 3 lands at 3 + 1 * 32 = 35.
                if (OutputNum.Value <= 2)
                {
                    for (int j = 0; j < InputNum.Value; j++)
                    {
                        mixer.InputGain[j + i * 32] = InputGain[j, i].Value;
                    }
                }
            }

            return mixer;
        }

        /// <summary>
        /// Resets the counts from InNum and OutNum, or to 16x16 for OutMixer as InitParam does. The
        /// matrices are not resized here, so those counts must match what InitParam used.
        /// </summary>
        public override void FillParams(object Aud_struct)
        {
            InputNum.Value = InNum.Value;
            OutputNum.Value = OutNum.Value;
            if (Type.Value == eMixerType.OutMixer)
            {
                InputNum.Value = 16u;
                OutputNum.Value = 16u;
            }
            // A structure of any other type passes all three checks and leaves the matrices
            // unchanged.
            if (Aud_struct.GetType().Equals(typeof(Mixer_t)))
            {
                // Each output's mask is a single uint read bit by bit, so this path handles at
                // most 32 inputs and otherwise leaves the matrices unchanged.
                if (InputNum.Value <= 32)
                {
                    var mixer = (Mixer_t)Aud_struct;

                    int InGainLen = Math.Min(InputGain.Length, 32);
                    for (int i = 0; i < OutputNum.Value; i++)
                    {
                        for (int j = 0; j < InputNum.Value; j++)
                        {
                            MixMatrix[j, i].Value = !mixer.OutputMask[i].UintGetBitValue(j);
                        }

                        // Follows the structure's own OutputNums rather than this mixer's count;
                        // with more than two outputs the structure carries no gains, and all gains
                        // are set to 0.
                        if (mixer.OutputNums <= 2)
                        {
                            for (int j = 0; j < InputNum.Value; j++)
                            {
                                InputGain[j, i].Value = mixer.InputGain[j + i * 32];
                            }
                        }
                        else
                        {
                            for (int j = 0; j < InputNum.Value; j++)
                            {
                                InputGain[j, i].Value = 0;
                            }
                        }
                    }
                }
            }
            else  if (Aud_struct.GetType().Equals(typeof(MixerAux_t)))
            {
                var mixerAux = (MixerAux_t)Aud_struct;
                // MixerAux_t covers outputs OutOff through OutEnd inclusive, with InNum gains per
                // output packed row after row: OutOff 4, InNum 8, output 5, input 2 gives index (5
                // - 4) * 8 + 2 = 10. Cells outside this mixer's counts are skipped, and routing is
                // left as it was.
                for (int i = mixerAux.OutOff;
                    i <= mixerAux.OutEnd;
                    i++)
                {
                    for (int j = 0; j < mixerAux.InNum; j++)
                        if (i < OutputNum.Value && j < InputNum.Value)
                            InputGain[j, i].Value =
                                mixerAux.Gain[(i - mixerAux.OutOff) * mixerAux.InNum + j];
                }
            }
            else if (Aud_struct.GetType().Equals(typeof(HugeMixerAux_t)))
            {
                var mixerAux = (HugeMixerAux_t)Aud_struct;
                for (int i = mixerAux.OutOff;
                    i <= mixerAux.OutEnd;
                    i++)
                {
                    for (int j = 0; j < mixerAux.InNum; j++)
                        if (i < OutputNum.Value && j < InputNum.Value)
                        {
                            // The same packed position also selects the routing bit, with 32 bits
                            // per uint: position 40 reads bit 8 of Mask[1].
                            var  colindex = (i - mixerAux.OutOff) * mixerAux.InNum + j;
                            var indexing = colindex / 32;
                            var remder = colindex % 32;
                            InputGain[j, i].Value =
                                mixerAux.Gain[(i - mixerAux.OutOff) * mixerAux.InNum + j];

                            MixMatrix[j, i].Value = !mixerAux.Mask[indexing].UintGetBitValue(remder);
                        }
                }
               
            }
        }
    }
}
