/*
 * Defines request messages sent to a server and the replies that come back, each a
 * StreamparserMessage subclass. Every message except CommandGetAdjust builds a nested block in its
 * constructor, stores it in RootBlock slot 0, and adds typed items that are writable and
 * serializable to that block's Children. The Data property casts RootBlock[0] back to the nested
 * block type. Each block's properties then find their item in Items by the text before the last
 * 'R' of its UniqueName, so the names chosen in the constructor and the property lookups must
 * agree.
 */
using System;
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Request message that carries a single Directory item in a CUsage block.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandUsage : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandUsage()
            : base()
        {
            this.Name = "CommandUsage";
            this.UniqueName = "CommandUsage";
            // The block has to be stored before the next line runs, because Data reads
            // RootBlock[0] and casts it to CUsage.
            this.RootBlock[0] = new CUsage { Name = "UsageR0", UniqueName = "UsageR0" };
            // The UniqueName DirectoryR0 is what ItemDirectory finds, because the text before its
            // last 'R' is Directory.
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
        }

        /// <summary>
        /// Throws InvalidCastException if RootBlock[0] has been replaced by a block of a different
        /// type.
        /// </summary>
        public CUsage Data
        {
            get
            {
                return (CUsage)this.RootBlock[0];
            }
        }

        /// <summary>
        /// Block that exposes the Directory item as a typed property instead of a name lookup.
        /// </summary>
        public class CUsage : Block
        {
            
        public DirectoryId ItemDirectory
        {
            set
            {
                // The filter keeps only names that contain 'R' and cuts them at the last 'R'. For
                // example, DirectoryR0 has its last 'R' at index 9, which gives Directory. The
                // comparison is exact equality, not a prefix match.
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                // If no item matches, SingleOrDefault returns null and this line throws
                // NullReferenceException. If two items match, SingleOrDefault itself throws
                // InvalidOperationException.
                item.Value = value;
            }
            get
            {
                // The getter repeats the same search on every call and casts the match to
                // Item<DirectoryId>, so an item of another type under that name throws
                // InvalidCastException.
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }
        }
    }


    /// <summary>
    /// Request message that carries a Directory and a Filename in a CGetFile block.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandGetFile : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandGetFile()
            : base()
        {
            this.Name = "CommandGetFile";
            this.UniqueName = "CommandGetFile";
            // Must run before the Children.Add calls below, because each of them goes through
            // Data.
            this.RootBlock[0] = new CGetFile { Name = "GetFileR0", UniqueName = "GetFileR0" };
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            // FilenameR0 cuts to Filename, and it differs from DirectoryR0 in that prefix, so the
            // two lookups in CGetFile each match one item.
            this.Data.Children.Add(new Item<String>(this.Data) { UniqueName = "FilenameR0", Name = "Filename", ValueIsWritable = true, IsSerializable = true });
        }

        public CGetFile Data
        {
            get
            {
                return (CGetFile)this.RootBlock[0];
            }
        }

        public class CGetFile : Block
        {
            
        public DirectoryId ItemDirectory
        {
            set
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                item.Value = value;
            }
            get
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }
        /// <summary>
        /// Reads and writes the string item whose name prefix is exactly Filename.
        /// </summary>
        public System.String ItemFilename
        {
            set
            {
                // FilenameR0 has no capital R before its suffix, so cutting at the last 'R' (index
                // 8) gives Filename, which equals the wanted text.
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename");
                item.Value = value;
            }
            get
            {
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename");
                return item.Value;
            }
        }
        }
    }


    /// <summary>
    /// Request message with three items: Directory, TargetFilename and a PutMode value.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandPutSelected : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandPutSelected()
            : base()
        {
            this.Name = "CommandPutSelected";
            this.UniqueName = "CommandPutSelected";
            // Stored first, so that the three Data.Children.Add calls below reach a CPutSelected
            // block.
            this.RootBlock[0] = new CPutSelected { Name = "PutSelectedR0", UniqueName = "PutSelectedR0" };
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            this.Data.Children.Add(new Item<String>(this.Data) { UniqueName = "TargetFilenameR0", Name = "TargetFilename", ValueIsWritable = true, IsSerializable = true });
            // The Mode item is typed PutMode, so ItemMode has to cast to Item<PutMode> to match.
            this.Data.Children.Add(new Item<PutMode>(this.Data) { UniqueName = "ModeR0", Name = "Mode", ValueIsWritable = true, IsSerializable = true });
        }

        public CPutSelected Data
        {
            get
            {
                return (CPutSelected)this.RootBlock[0];
            }
        }

        public class CPutSelected : Block
        {
            
        public DirectoryId ItemDirectory
        {
            set
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                item.Value = value;
            }
            get
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }
        /// <summary>
        /// TargetFilenameR0 has its last 'R' at index 14, which gives TargetFilename. A lookup for
        /// Filename would not match it, because the prefix must be equal to the whole wanted text.
        /// </summary>
        public System.String ItemTargetFilename
        {
            set
            {
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "TargetFilename");
                item.Value = value;
            }
            get
            {
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "TargetFilename");
                return item.Value;
            }
        }
        public PutMode ItemMode
        {
            set
            {
                // ModeR0 cuts at index 4 to Mode. A missing item throws NullReferenceException on
                // the assignment, the same as the other setters.
                Item<PutMode> item = (Item<PutMode>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode");
                item.Value = value;
            }
            get
            {
                Item<PutMode> item = (Item<PutMode>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Mode");
                return item.Value;
            }
        }
        }
    }


    /// <summary>
    /// Request message that names one file, by Directory and Filename, in a CDeleteFile block.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandDeleteFile : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandDeleteFile()
            : base()
        {
            this.Name = "CommandDeleteFile";
            this.UniqueName = "CommandDeleteFile";
            // Data casts RootBlock[0] to CDeleteFile, so this assignment must come before the item
            // additions.
            this.RootBlock[0] = new CDeleteFile { Name = "DeleteFileR0", UniqueName = "DeleteFileR0" };
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            this.Data.Children.Add(new Item<String>(this.Data) { UniqueName = "FilenameR0", Name = "Filename", ValueIsWritable = true, IsSerializable = true });
        }

        public CDeleteFile Data
        {
            get
            {
                return (CDeleteFile)this.RootBlock[0];
            }
        }

        public class CDeleteFile : Block
        {
            
        public DirectoryId ItemDirectory
        {
            set
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                item.Value = value;
            }
            get
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }
        public System.String ItemFilename
        {
            set
            {
                // Finds the item named FilenameR0 that the constructor added. That name cuts at
                // its last 'R' to Filename.
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename");
                item.Value = value;
            }
            get
            {
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Filename");
                return item.Value;
            }
        }
        }
    }


    /// <summary>
    /// Request message that carries only a Directory. Its block type is its own nested CDeleteFile.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandDeleteAllFiles : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandDeleteAllFiles()
            : base()
        {
            this.Name = "CommandDeleteAllFiles";
            this.UniqueName = "CommandDeleteAllFiles";
            // The block reuses the names DeleteFileR0 from the single-file message, but its type
            // is this class's nested CDeleteFile, not
            // StreamparserMessageMephistoSrvCommandDeleteFile.CDeleteFile.
            this.RootBlock[0] = new CDeleteFile { Name = "DeleteFileR0", UniqueName = "DeleteFileR0" };
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
        }

        /// <summary>
        /// The cast goes to this class's own nested CDeleteFile, so a block from the single-file
        /// message stored here would throw InvalidCastException.
        /// </summary>
        public CDeleteFile Data
        {
            get
            {
                return (CDeleteFile)this.RootBlock[0];
            }
        }

        /// <summary>
        /// Separate nested type with only the Directory property. It has no Filename accessor.
        /// </summary>
        public class CDeleteFile : Block
        {
            
        public DirectoryId ItemDirectory
        {
            set
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                item.Value = value;
            }
            get
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }
        }

    }
    /// <summary>
    /// Request message that carries a Directory item in a CGetCurrent block.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandGetCurrent : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandGetCurrent()
            : base()
        {
            this.Name = "CommandGetCurrent";
            this.UniqueName = "CommandGetCurrent";
            // Stored before the Directory item is added, because that addition goes through Data.
            this.RootBlock[0] = new CGetCurrent { Name = "GetCurrentR0", UniqueName = "GetCurrentR0" };
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
        }

        public CGetCurrent Data
        {
            get
            {
                return (CGetCurrent)this.RootBlock[0];
            }
        }

        public class CGetCurrent : Block
        {
            
        public DirectoryId ItemDirectory
        {
            set
            {
                // Matches DirectoryR0 by its prefix Directory. Setting the property replaces the
                // item's Value, which is left as is otherwise.
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                item.Value = value;
            }
            get
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }
        }
    }


    /// <summary>
    /// Request message that sets only Name and UniqueName. It places no block in RootBlock and has
    /// no Data property, so it carries no items of its own.
    /// </summary>
    public class StreamparserMessageMephistoSrvCommandGetAdjust : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvCommandGetAdjust()
            : base()
        {
            this.Name = "CommandGetAdjust";
            this.UniqueName = "CommandGetAdjust";
        }
    }


    /// <summary>
    /// Reply message that carries a single Error string in a CNAck block.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerNAck : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerNAck()
            : base()
        {
            this.Name = "AnswerNAck";
            this.UniqueName = "AnswerNAck";
            this.RootBlock[0] = new CNAck { Name = "NAckR0", UniqueName = "NAckR0" };
            // ErrorR0 cuts at its last 'R' (index 5) to Error, which is the text ItemError looks
            // for.
            this.Data.Children.Add(new Item<String>(this.Data) { UniqueName = "ErrorR0", Name = "Error", ValueIsWritable = true, IsSerializable = true });
        }

        public CNAck Data
        {
            get
            {
                return (CNAck)this.RootBlock[0];
            }
        }

        public class CNAck : Block
        {
            
        public System.String ItemError
        {
            set
            {
                // Exact match on the prefix Error. The cast expects Item<String>, the type the
                // constructor created.
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Error");
                item.Value = value;
            }
            get
            {
                Item<System.String> item = (Item<System.String>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Error");
                return item.Value;
            }
        }
        }
    }


    /// <summary>
    /// Reply message whose one item holds another StreamparserMessage under the name
    /// FailingCommand.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerTimeout : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerTimeout()
            : base()
        {
            this.Name = "AnswerTimeout";
            this.UniqueName = "AnswerTimeout";
            this.RootBlock[0] = new CTimeout { Name = "TimeoutR0", UniqueName = "TimeoutR0" };
            // The item's value type is StreamparserMessage, so any message subclass can be stored
            // in it.
            this.Data.Children.Add(new Item<StreamparserMessage>(this.Data) { UniqueName = "FailingCommandR0", Name = "FailingCommand", ValueIsWritable = true, IsSerializable = true });
        }

        public CTimeout Data
        {
            get
            {
                return (CTimeout)this.RootBlock[0];
            }
        }

        public class CTimeout : Block
        {
            
        /// <summary>
        /// Because the property is typed as the base StreamparserMessage, a caller has to cast the
        /// result to read a specific command's Data.
        /// </summary>
        public StreamparserMessage ItemFailingCommand
        {
            set
            {
                // FailingCommandR0 cuts at index 14 to FailingCommand. If the item is missing, the
                // assignment throws NullReferenceException.
                Item<StreamparserMessage> item = (Item<StreamparserMessage>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FailingCommand");
                item.Value = value;
            }
            get
            {
                Item<StreamparserMessage> item = (Item<StreamparserMessage>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "FailingCommand");
                return item.Value;
            }
        }
        }
    }
}
