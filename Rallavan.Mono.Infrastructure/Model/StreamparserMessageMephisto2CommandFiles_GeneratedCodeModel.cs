/*
 * Typed views over two command messages whose content is a generic tree of blocks and items.
 * CommandPutFile's nested classes locate a mode item, an optional new-file sub-block holding a
 * directory and one block per filename character, and a next-block sub-block holding data bytes,
 * an EOF item and a Crc item. CommandListDir builds its own tree in its constructor: a mode item
 * plus a NewDirectory sub-block, tied to that mode by dependencies. All accessors read and write
 * through the tree, so a value set through one accessor is what the others and the base message
 * later see.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;

namespace Rallavan.Mono.Infrastructure.Model
{
    // CommandPutFile
    public partial class StreamparserMessageMephisto2CommandPutFile : StreamparserMessage
    {
        /// <summary>
        /// The hard cast throws InvalidCastException if slot 0 of RootBlock holds any other block
        /// type.
        /// </summary>
        public CPutFile Data { get { return (CPutFile)this.RootBlock[0]; } }

        public class CPutFile : Block
        {
            /// <summary>
            /// Sub-blocks are found by exact UniqueName and come back null when absent, so check
            /// for null before using them; two matches make SingleOrDefault throw.
            /// </summary>
            public CNewFile BlockNewFile { get { return (CNewFile)this.Blocks.SingleOrDefault(b => b.UniqueName == "NewFileR0"); } }
            public CNextBlock BlockNextBlock { get { return (CNextBlock)this.Blocks.SingleOrDefault(b => b.UniqueName == "NextBlockR0"); } }
            /// <summary>
            /// Items match by the text before their last 'R', so "ModeR0" gives "Mode"; names
            /// without an 'R' are skipped, which keeps Substring from getting a length of -1. Both
            /// getter and setter dereference the match, so a missing item throws
            /// NullReferenceException.
            /// </summary>
            public FileModeId ItemMode { get { return (FileModeId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value = value; } }
        }

        public class CNewFile : Block
        {
            public CFilename[] BlockFilename { get { return (this.Blocks.Where(b => b is CFilename).Select(o => (CFilename)o).ToArray()); } }
            /// <summary>
            /// Matched by exact name, unlike the R-suffixed items. This count decides how many
            /// characters HelperFilename reads.
            /// </summary>
            public int BlockFilenameMultiplicity { get { return (int)this.Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName == "FilenameMultiplicity").Value = value; } }
            /// <summary>
            /// The getter reads the first Multiplicity filename blocks, so a count of 3 returns 3
            /// bytes; a count larger than the number of CFilename blocks throws
            /// IndexOutOfRangeException. The setter writes min(value.Length, block count) bytes, so
            /// 5 bytes into 3 blocks sets 3 and drops 2. It never changes the multiplicity.
            /// BlockFilename is rebuilt on every index access.
            /// </summary>
            public byte[] HelperFilename { get { byte[] ret = new byte[this.BlockFilenameMultiplicity]; for (int i = 0; i < this.BlockFilenameMultiplicity; i++) { ret[i] = this.BlockFilename[i].ItemCharFilename; } return ret; } set { for (int i = 0; i < value.Length && i < this.BlockFilename.Length; i++) { this.BlockFilename[i].ItemCharFilename = value[i]; } } }

            public DirectoryId ItemDirectory { get { return (DirectoryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value = value; } }
        }

        public class CFilename : Block
        {
            public byte ItemCharFilename { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "CharFilename").Value = value; } }
        }

        public class CNextBlock : Block
        {
            public CDatablock[] BlockDatablock { get { return (this.Blocks.Where(b => b is CDatablock).Select(o => (CDatablock)o).ToArray()); } }
            public int BlockDatablockMultiplicity { get { return (int)this.Items.SingleOrDefault(i => i.UniqueName == "DatablockMultiplicity").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName == "DatablockMultiplicity").Value = value; } }
            /// <summary>
            /// Same rules as HelperFilename: reads DatablockMultiplicity bytes, writes at most as
            /// many as there are CDatablock blocks, and leaves the count unchanged.
            /// </summary>
            public byte[] HelperDatablock { get { byte[] ret = new byte[this.BlockDatablockMultiplicity]; for (int i = 0; i < this.BlockDatablockMultiplicity; i++) { ret[i] = this.BlockDatablock[i].ItemDatablockItem; } return ret; } set { for (int i = 0; i < value.Length && i < this.BlockDatablock.Length; i++) { this.BlockDatablock[i].ItemDatablockItem = value[i]; } } }

            public FileEOF ItemEOF { get { return (FileEOF)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EOF").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "EOF").Value = value; } }
            public ushort ItemCrc { get { return (ushort)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Crc").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Crc").Value = value; } }
        }

        public class CDatablock : Block
        {
            public byte ItemDatablockItem { get { return (byte)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DatablockItem").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "DatablockItem").Value = value; } }
        }

    }
    // CommandListDir
    public class StreamparserMessageMephisto2CommandListDir : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandListDir()
            : base()
        {

            // Id, Name and UniqueName identify this message type. The tree below is built before
            // anything reads Data.
            Id = 26;
            Name = "CommandListDir";
            UniqueName = "CommandListDir";
            // The R0 suffixes matter: BlockNewDirectory looks up "NewDirectoryR0" exactly, and
            // ItemMode and ItemDirectory strip from the last 'R' to recover "Mode" and
            // "Directory".
            var tmpCListDir = new CListDir() { Name = "ListDirR0", UniqueName = "ListDirR0" };
            var tmpItemModeR0 = new Item<DirectoryModeId>(tmpCListDir) { UniqueName = "ModeR0", Name = "Mode", ValueIsWritable = true, IsSerializable = true };
            var tmpCNewDirectory = new CNewDirectory() { Name = "NewDirectoryR0", UniqueName = "NewDirectoryR0" };
            var tmpItemDirectoryR0 = new Item<DirectoryId>(tmpCNewDirectory) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true };
            tmpCListDir.Children.Add(tmpItemModeR0);
            tmpCListDir.Children.Add(tmpCNewDirectory);
            // The conditions are closures over these local instances. They read the live IsValid
            // and mode value each time they are evaluated, not the values at construction.
            tmpCNewDirectory.Dependencies.Add(new Dependency { Item = tmpCListDir, Condition = () => { return tmpCListDir.IsValid; } });
            // This ties the NewDirectory sub-block to the mode being DirectoryModeId.NewDirectory.
            tmpCNewDirectory.Dependencies.Add(new Dependency { Item = tmpItemModeR0, Condition = () => { return tmpItemModeR0.ValueTyped == DirectoryModeId.NewDirectory; } });
            tmpCNewDirectory.Children.Add(tmpItemDirectoryR0);
            // Data casts this slot back to CListDir, so it must stay a CListDir.
            this.RootBlock[0] = tmpCListDir;
        }
        public CListDir Data { get { return (CListDir)this.RootBlock[0]; } }

        public class CListDir : Block
        {
            public CNewDirectory BlockNewDirectory { get { return (CNewDirectory)this.Blocks.SingleOrDefault(b => b.UniqueName == "NewDirectoryR0"); } }
            public DirectoryModeId ItemMode { get { return (DirectoryModeId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode").Value = value; } }
        }

        public class CNewDirectory : Block
        {
            public DirectoryId ItemDirectory { get { return (DirectoryId)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value; } set { this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory").Value = value; } }
        }
    }
}
