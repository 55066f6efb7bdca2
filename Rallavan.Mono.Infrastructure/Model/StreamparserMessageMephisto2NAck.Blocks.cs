/*
 * Gives typed access to a negative-acknowledgment message. Data casts root slot 0 to CNAck, which
 * exposes the nacked message number and the error code as single items. The variable number of
 * additional-info bytes is held as CAdditionalInfo child blocks. HelperAdditionalInfo bridges
 * those child blocks and a plain byte array, using the multiplicity item to decide how many bytes
 * to read.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    #region Class: StreamparserMessageMephisto2NAck

    /// <summary>
    /// Negative acknowledgment on a command which has requested an acknowledgment
    /// </summary>
    public partial class StreamparserMessageMephisto2NAck : StreamparserMessage
    {
        public CNAck Data => (CNAck)this.RootBlock[0];

        #region Class: CNAck

        public class CNAck : Block
        {
            /// <summary>
            /// Builds a new array on each access by filtering Blocks to CAdditionalInfo in their
            /// existing order, so each index into it pays for a fresh scan.
            /// </summary>
            public CAdditionalInfo[] BlockAdditionalInfo => Blocks.Where(b => b is CAdditionalInfo).Select(o => (CAdditionalInfo)o).ToArray();

            public int BlockAdditionalInfoMultiplicity
            {
                // Unlike the other lookups, this one matches the full unique name exactly, with no
                // stripping at the last 'R'; the Value is cast to int.
                get => (int)Items.SingleOrDefault(i => i.UniqueName == "AdditionalInfoMultiplicity").Value;
                set => Items.SingleOrDefault(i => i.UniqueName == "AdditionalInfoMultiplicity").Value = value;
            }

            public byte[] HelperAdditionalInfo
            {
                get
                {
                    // Sizes the result from the multiplicity item, not from the block count. With
                    // multiplicity 3 and only 2 info blocks, i = 2 indexes past
                    // BlockAdditionalInfo and throws IndexOutOfRangeException; a negative
                    // multiplicity makes the allocation throw.
                    var l = new byte[this.BlockAdditionalInfoMultiplicity];

                    for (int i = 0; i < this.BlockAdditionalInfoMultiplicity; i++)
                    {
                        l[i] = this.BlockAdditionalInfo[i].ItemInfo;
                    }

                    return l;
                }
                set
                {
                    // Copies only as many bytes as both the input and the existing blocks allow: 5
                    // bytes into 3 blocks writes the first 3. The multiplicity item is left
                    // unchanged, and a null array throws on value.Length.
                    for (int i = 0; i < value.Length && i < this.BlockAdditionalInfo.Length; i++)
                    {
                        this.BlockAdditionalInfo[i].ItemInfo = value[i];
                    }
                }
            }

            /// <summary>
            /// Number of the nacked message
            /// </summary>
            public byte ItemNackedMessage
            {
                get => (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NackedMessage").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "NackedMessage").Value = value;
            }

            /// <summary>
            /// Error code
            /// </summary>
            public NAckErrorId ItemErrorCode
            {
                get => (NAckErrorId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ErrorCode").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "ErrorCode").Value = value;
            }
        }
        #endregion

        #region Class: CAdditionalInfo

        /// <summary>
        /// Message dependent detail information about the error
        /// </summary>
        public class CAdditionalInfo : Block
        {
            /// <summary>
            /// Additional error information
            /// </summary>
            public byte ItemInfo
            {
                get => (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Info").Value;
                set => this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Info").Value = value;
            }
        }
        #endregion

    }
    #endregion
}
