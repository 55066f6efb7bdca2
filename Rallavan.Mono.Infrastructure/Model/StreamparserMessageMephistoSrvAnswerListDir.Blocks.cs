/*
 * Adds typed access to the directory-listing answer. Data casts the first root block to CListDir,
 * which exposes its child CFiles blocks, a FilesMultiplicity count item and a Directory item.
 * HelperFiles turns the FileId of each CFiles block into an int array and writes such an array
 * back.
 */
namespace Rallavan.Mono.Infrastructure.Model
{
    using System;
    using System.Linq;

    public partial class StreamparserMessageMephistoSrvAnswerListDir : Rallavan.Mono.Infrastructure.Model.StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerListDir.CListDir Data
        {
            get
            {
                return ((StreamparserMessageMephistoSrvAnswerListDir.CListDir)(this.RootBlock[0]));
            }
        }
        
        public class CListDir : Rallavan.Mono.Infrastructure.Model.Block
        {
            
            public StreamparserMessageMephistoSrvAnswerListDir.CFiles[] BlockFiles
            {
                get
                {
                    // Keeps only the CFiles children of Blocks, in their existing order, and
                    // builds a new array on every access.
                    return this.Blocks.Where((Rallavan.Mono.Infrastructure.Model.Block b) => (b is StreamparserMessageMephistoSrvAnswerListDir.CFiles)).Select((Rallavan.Mono.Infrastructure.Model.Block o) => ((StreamparserMessageMephistoSrvAnswerListDir.CFiles)(o))).ToArray();
                }
            }
            
            public int BlockFilesMultiplicity
            {
                get
                {
                    // Unlike the other lookups, this one matches the full UniqueName
                    // "FilesMultiplicity" exactly, with no R-suffix trimming.
                    return ((int)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName == "FilesMultiplicity")).Value));
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName == "FilesMultiplicity")).Value = value;
                }
            }
            
            public int[] HelperFiles
            {
                get
                {
                    // The array length comes from the multiplicity item, not from BlockFiles.
                    // There must therefore be at least that many CFiles blocks: with a
                    // multiplicity of 3, the ids of the first three are read.
                    int[] temp = new int[this.BlockFilesMultiplicity];
                    for (int i = 0; i < this.BlockFilesMultiplicity; i++)
                    {
                        temp[i] = this.BlockFiles[i].ItemFileId;
                    }
                    return temp;
                }
                set
                {
                    // Writes only as many ids as both the array and the blocks allow: five ids
                    // over three blocks set three ids and drop the rest. The multiplicity item is
                    // not changed.
                    for (int i = 0; ((i < value.Length) 
                                && (i < this.BlockFiles.Length)); i++)
                    {
                        this.BlockFiles[i].ItemFileId = value[i];
                    }
                }
            }
            
            public DirectoryId ItemDirectory
            {
                get
                {
                    // Matches an item such as "DirectoryR0" by trimming its last-R suffix and
                    // casts the Value to DirectoryId.
                    return ((DirectoryId)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") 
                                    && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Directory")))).Value);
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") 
                                    && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "Directory"))).Value = value;
                }
            }
        }
        
        public class CFiles : Rallavan.Mono.Infrastructure.Model.Block
        {
            
            public int ItemFileId
            {
                get
                {
                    // Uses the same suffix-trimming lookup with the key "FileId", so "FileIdR0"
                    // matches.
                    return ((int)(this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") 
                                    && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "FileId"))).Value));
                }
                set
                {
                    this.Items.SingleOrDefault((Rallavan.Mono.Infrastructure.Interfaces.IItem i) => (i.UniqueName.Contains("R") 
                                    && (i.UniqueName.Substring(0, i.UniqueName.LastIndexOf("R")) == "FileId"))).Value = value;
                }
            }
        }
    }
}
