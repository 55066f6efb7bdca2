/*
 * Gives typed access to a SetCurrent message whose values sit in a generic block tree inherited
 * from StreamparserMessage. Data casts the first root block to CSetCurrent, which finds its items
 * by unique name. HelperFilename joins the single bytes held by the CFilename child blocks into
 * one array, and splits an array back into them. The tree must already hold the expected items and
 * children before these properties are used.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure.Model;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandSetCurrent : StreamparserMessage
    {
        /// <summary>
        /// The cast throws InvalidCastException if the first root block is not a CSetCurrent.
        /// </summary>
        public CSetCurrent Data { get { return (CSetCurrent)RootBlock[0]; } }
        
        public class CSetCurrent : Block
        {
            /// <summary>
            /// Keeps the CFilename children in order, building a new array on each access.
            /// </summary>
            public CFilename[] BlockFilename { get { return this.Blocks.Where(b => b is CFilename).Select(o => (CFilename)o).ToArray(); } }
            public Int32 BlockFilenameMultiplicity
            {
                get { return (Int32)this.Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value; }
                set { this.Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value = value; }
            }
            public Byte[] HelperFilename
            {
                get 
                {
                    // The array length comes from the stored multiplicity, not from the block
                    // count, so the multiplicity must not exceed the number of CFilename blocks.
                    Byte[] helper = new Byte[BlockFilenameMultiplicity];

                    for (int i = 0; i < BlockFilenameMultiplicity; i++)
                    {
                        helper[i] = BlockFilename[i].ItemCharFilename;
                    }

                    return helper;
                }
                set
                {
                    // Writes only as many bytes as both sides allow: five bytes into three blocks
                    // fills three. Neither the multiplicity nor the block count changes.
                    for (int i = 0; i < value.Length && i < BlockFilename.Length; i++)
                    {
                        BlockFilename[i].ItemCharFilename = value[i];
                    }
                }
            }
            public DirectoryId ItemDirectory
            {
                // The Contains check skips names without 'R', where LastIndexOf would return -1
                // and Substring would throw. A name like DirectoryR0, cut at its last 'R', gives
                // Directory and matches.
                get { return (DirectoryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value; }
                set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value = value; }
            }
            public UInt16 ItemIndex
            {
                get { return (UInt16)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Index").Value; }
                set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Index").Value = value; }
            }
        }

        public class CFilename : Block
        {
            public Byte ItemCharFilename
            {
                get { return (Byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename").Value; }
                set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename").Value = value; }
            }
        }
    }
}
