/*
 * Gives typed access to a message whose RootBlock slot 0 holds a CCurrent block. CCurrent reads
 * and writes its values by searching Items by name, and joins the bytes of its CFilename child
 * blocks into one array.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    //1.3. Klassenimplementierung
    public partial class StreamparserMessageMephisto2AnswerCurrent
        : StreamparserMessage
    {
        public CCurrent Data => (CCurrent)RootBlock[0];

        public class CCurrent
            : Block
        {
            /// <summary>
            /// Each access runs a new LINQ pass over Blocks, so HelperFilename re-filters Blocks on
            /// every loop step.
            /// </summary>
            public CFilename[] BlockFilename => Blocks.Where(b => b is CFilename).Select(o => (CFilename)o).ToArray();

            /// <summary>
            /// Unlike the other accessors, this one matches the exact name FilenameMultiplicity,
            /// and the getter needs that item to be present.
            /// </summary>
            public int BlockFilenameMultiplicity { get => (int)Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity")?.Value; set => Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value = value; }

            public byte[] HelperFilename
            {
                get
                {
                    // The length comes from the multiplicity item, not from the child count. A
                    // multiplicity of 4 with only 3 CFilename blocks makes the loop index past the
                    // end of BlockFilename.
                    byte[] ret = new byte[BlockFilenameMultiplicity];
                    for (int i = 0; i < BlockFilenameMultiplicity; i++)
                    {
                        ret[i] = BlockFilename[i].ItemValue;
                    }

                    return ret;
                }
                set
                {
                    // Only as many bytes as both arrays share are written: 5 bytes into 3 blocks
                    // sets 3, and the multiplicity item is left as it was.
                    for (int i = 0; i < value.Length && i < BlockFilename.Length; i++)
                    {
                        BlockFilename[i].ItemValue = value[i];
                    }
                }
            }

            /// <summary>
            /// A name is compared up to its last R, so IndexR0 matches Index. The Contains check
            /// keeps Substring from getting a length of -1.
            /// </summary>
            public UInt16 ItemIndex { get => (UInt16)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Index").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Index").Value = value; }

            public string Filename { get => (string)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename").Value = value; }
        }

        public class CFilename
            : Block
        {
            public byte ItemValue { get => (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Value").Value; set => Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Value").Value = value; }
        }
    }
}
