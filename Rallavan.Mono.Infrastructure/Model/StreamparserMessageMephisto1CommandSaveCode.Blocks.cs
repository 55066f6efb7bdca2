/*
 * Supplies the block types and typed accessors for this message. A CSaveCode root block carries
 * the items CodeMultiplicity, Adr, Size and Crc, along with CCode child blocks that each hold one
 * byte. HelperCode gathers the CCode bytes into one array, using BlockCodeMultiplicity as the
 * count, or spreads an array back over those blocks. Data returns RootBlock[0] as the CSaveCode.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;

    using Rallavan.Mono.Infrastructure.Interfaces;

    /// <summary>
    /// 80h Payload: 7 bytes |-CodeMultiplicity
    /// </summary>
    public partial class StreamparserMessageMephisto1CommandSaveCode : StreamparserMessage
    {
        /// <summary>
        /// The c save code.
        /// </summary>
        public class CSaveCode : Block
        {
            public CCode[] BlockCode
            {
                get
                {
                    // Rebuilt on every access by filtering Blocks for CCode instances, kept in
                    // their stored order. Any loop that indexes BlockCode rebuilds this array on
                    // each pass.
                    return
                        Blocks.Where(b => b is CCode).Select(o => o as CCode).ToArray();
                }
            }

            public int BlockCodeMultiplicity
            {
                get
                {
                    // Unlike the other properties, this one matches UniqueName exactly, so the
                    // item must be named "CodeMultiplicity" with no suffix.
                    return (int)Items.SingleOrDefault(i => i.UniqueName == "CodeMultiplicity").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName == "CodeMultiplicity").Value = value;
                }
            }

            public Byte[] HelperCode
            {
                get
                {
                    // Reads exactly BlockCodeMultiplicity bytes. With a count of 3 and three CCode
                    // blocks, it returns their ItemCode values in order. A count larger than the
                    // number of CCode blocks makes BlockCode[i] throw IndexOutOfRangeException.
                    var buffer = new byte[BlockCodeMultiplicity];
                    for (int i = 0; i < BlockCodeMultiplicity; i++)
                    {
                        buffer[i] = BlockCode[i].ItemCode;
                    }

                    return buffer;
                }

                set
                {
                    // Copies only as many bytes as both the array and the CCode blocks allow. A
                    // 5-byte array over 3 blocks writes just the first 3 bytes, and a 2-byte array
                    // leaves the third block unchanged. BlockCodeMultiplicity is not updated here.
                    for (int i = 0; i < value.Length && i < BlockCode.Length; i++)
                    {
                        BlockCode[i].ItemCode = value[i];
                    }
                }
            }

            public uint ItemAdr
            {
                get
                {
                    return (uint)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Adr").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Adr").Value = value;
                }
            }

            public Int16 ItemSize
            {
                get
                {
                    return (short)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Size").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Size").Value = value;
                }
            }

            public UInt32 ItemCrc
            {
                get
                {
                    return (uint)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Crc").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Crc").Value = value;
                }
            }
        }

        /// <summary>
        /// The c code.
        /// </summary>
        public class CCode : Block
        {
            public Byte ItemCode
            {
                get
                {
                    // For "CodeR0" the last 'R' is at index 4, giving "Code". Each CCode block is
                    // expected to hold exactly one such item.
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value;
                }

                set
                {
                    Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Code").Value = value;
                }
            }
        }

        public CSaveCode Data
        {
            get
            {
                return (CSaveCode)RootBlock[0];
            }
        }
    }
}
