/*
 * Gives typed access to a parsed get-file command message. The root holds a get-file block with a
 * mode value and a new-file block; the new-file block carries a directory value, a filename count
 * and one child block per filename byte. Each property looks up its field by name on every access
 * and reads or writes that item's Value, so changes go straight into the underlying block tree.
 */
using Rallavan.Mono.Infrastructure.Model;
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandGetFile : StreamparserMessage
    {
        /// <summary>
        /// Casts the first root block, so the parser must have built a CGetFile there.
        /// </summary>
        public CGetFile Data { get { return (StreamparserMessageMephisto2CommandGetFile.CGetFile)RootBlock[0]; } }

        public class CGetFile : Block
        {
            /// <summary>
            /// Matches the exact name "NewFileR0". It returns null when no block has that name and
            /// throws when more than one does.
            /// </summary>
            public CNewFile BlockNewFile { get { return (CNewFile)Blocks.SingleOrDefault(b => b.UniqueName == "NewFileR0"); } }

            public FileModeId ItemMode
            {
                get
                {
                    // Matches items by the text before the last 'R', so "ModeR0" and "ModeR12"
                    // both count as "Mode". If no item matches, reading Value throws.
                    return (FileModeId)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value;
                }
                set
                {
                    (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode")).Value = value;
                }
            }

        }

        public class CNewFile : Block
        {
            /// <summary>
            /// Keeps block order, which sets the byte order in HelperFilename.
            /// </summary>
            public CFilename[] BlockFilename { get { return Blocks.Where(b => b is CFilename).Select(o => (CFilename)o).ToArray(); } }

            public int BlockFilenameMultiplicity
            {
                get
                {
                    return (int)Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value;
                }
                set
                {
                    (Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity")).Value = value;
                }
            }

            public byte[] HelperFilename
            {
                get
                {
                    // Length follows the stored count, not the number of blocks; a count of 3 with
                    // two blocks throws on the third index.
                    byte[] returnValue = new byte[BlockFilenameMultiplicity];

                    for (int i = 0; i < BlockFilenameMultiplicity; i++)
                    {
                        returnValue[i] = BlockFilename[i].ItemCharFilename;
                    }

                    return returnValue;
                }
                set
                {
                    // Stops at the shorter of input and blocks, so five bytes into three blocks
                    // writes three. FilenameMultiplicity is left unchanged.
                    for (int i = 0; i < value.Length && i < BlockFilename.Length; i++)
                    {
                        BlockFilename[i].ItemCharFilename = (byte)value[i];
                    }
                }
            }

            public DirectoryId ItemDirectory
            {
                get
                {
                    return (DirectoryId)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value;
                }
                set
                {
                    (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory")).Value = value;
                }
            }
        }

        public class CFilename : Block
        {
            public byte ItemCharFilename
            {
                get
                {
                    // Uses the same prefix matching as ItemMode, so "CharFilenameR2" yields
                    // "CharFilename".
                    return (byte)Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename").Value;
                }
                set
                {
                    (Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename")).Value = value;
                }
            }
        }
    }
}
