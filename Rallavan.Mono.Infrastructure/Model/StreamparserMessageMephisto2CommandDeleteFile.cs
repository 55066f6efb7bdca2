/*
 * Gives typed access to a delete-file command message. Its first root block holds a directory
 * item, a filename length item and a run of one-byte filename blocks. Data returns that block, and
 * HelperFilename reads or writes the filename bytes across the CFilename children, up to the
 * FilenameMultiplicity count.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public partial class StreamparserMessageMephisto2CommandDeleteFile : StreamparserMessage
    {
        public CDeleteFile Data
        {
            get
            {
                // Throws InvalidCastException if the first root block is not a CDeleteFile, so the
                // message must already hold that structure.
                return (CDeleteFile)RootBlock[0];
            }
        }
        public class CDeleteFile : Block
        {
            public CFilename[] BlockFilename
            {
                get
                {
                    // Keeps only the CFilename children, in their stored order, and builds a new
                    // array on every read, so index i is the i-th filename character block.
                    return
                        Blocks
                        .Where(b => (b is CFilename))
                        .Select<Block, CFilename>((Block o) => (CFilename)o)
                        .ToArray();
                }
            }
            public int BlockFilenameMultiplicity
            {
                get
                {
                    // Matches the exact name "FilenameMultiplicity". More than one match makes
                    // SingleOrDefault throw, and with no match the null result fails when Value is
                    // read.
                    return (int)Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value;
                }
                set
                {
                    Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value = value;
                }
            }
            public byte[] HelperFilename  // array also exists as a block
            {
                get
                {
                    // The length comes from the multiplicity item, not the block count, so a
                    // multiplicity larger than the number of CFilename children throws
                    // IndexOutOfRangeException.
                    byte[] temp = new byte[BlockFilenameMultiplicity];
                    for (int i = 0; i < BlockFilenameMultiplicity; i++)
                    {
                        temp[i] = BlockFilename[i].ItemCharFilename;
                    }
                    return temp;
                }
                set
                {
                    // Copies min(value.Length, block count) bytes, so 5 bytes into 3 blocks writes
                    // only the first 3; the multiplicity item is left unchanged.
                    for (int i = 0; i < value.Length && i < BlockFilename.Length; i++)
                    {
                        BlockFilename[i].ItemCharFilename = value[i];
                    }
                }
            }
            public DirectoryId ItemDirectory
            {
                get
                {
                    // Drops everything from the last 'R' on, so "DirectoryR0" matches "Directory".
                    // The Contains check keeps LastIndexOf from returning -1, which would make
                    // Substring throw.
                    return (DirectoryId)Items
                        .SingleOrDefault(i => (i.UniqueName.Contains('R') 
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => (i.UniqueName.Contains('R') 
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory")).Value = value;
                }
            }
        }
        public class CFilename : Block
        {
            public byte ItemCharFilename
            {
                get
                {
                    // Uses the same prefix match as ItemDirectory, so "CharFilenameR3" gives
                    // "CharFilename"; the stored value is then cast to byte.
                    return (byte)Items
                        .SingleOrDefault(i => (i.UniqueName.Contains('R') 
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename")).Value;
                }
                set
                {
                    Items.SingleOrDefault(i => (i.UniqueName.Contains('R') 
                        && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename")).Value = value;
                }
            }
        }
    }
}
