/*
 * Builds a get-current command message with id 28 whose single root block carries one writable,
 * serializable directory item. Data.ItemDirectory then exposes that item for reading and writing.
 */
using System;
using System.Linq;
using Rallavan.Mono.Infrastructure;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    public class StreamparserMessageMephisto2CommandGetCurrent : StreamparserMessage
    {
        public StreamparserMessageMephisto2CommandGetCurrent()
        {
            this.Id = 28; this.Name = "CommandGetCurrent"; this.UniqueName = "CommandGetCurrent";
            // The R0 suffix on the block and item names is what ItemDirectory's prefix match
            // strips, so "DirectoryR0" is found as "Directory".
            CGetCurrent block0 = new CGetCurrent { Name = "GetCurrentR0", UniqueName = "GetCurrentR0" }; ;
            Item<DirectoryId> item = new Item<DirectoryId>(block0) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true };
            block0.Children.Add(item);
            // Data casts this slot back to CGetCurrent, so this block must stay in the first root
            // position.
            this.RootBlock[0] = block0;
        }
        public CGetCurrent Data
        {
            get { return (CGetCurrent)this.RootBlock[0]; }
        }
        public class CGetCurrent : Block
        {
            public DirectoryId ItemDirectory
            {
                get
                {
                    // SingleOrDefault throws when two items share the "Directory" prefix, and with
                    // none the null result fails when Value is read.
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
    }
}
