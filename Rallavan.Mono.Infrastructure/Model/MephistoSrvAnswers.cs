/*
 * Defines in-process service answers. The usage answer installs a CUsage block as root slot 0 and
 * fills it with three writable items: Directory, Used and Free. The nested CUsage reads and writes
 * each item by searching its Items for a unique name whose part before the last 'R' matches. The
 * other three answer classes add nothing to StreamparserMessage.
 */
using System.Linq;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Answer to CommandUsage: the used and free space of one directory.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerUsage : StreamparserMessage
    {
        public StreamparserMessageMephistoSrvAnswerUsage()
            : base()
        {
            this.Name = "AnswerUsage";
            this.UniqueName = "AnswerUsage";
            // RootBlock[0] must be set first, because Data casts it to CUsage and the next lines
            // add the items through Data.
            this.RootBlock[0] = new CUsage { Name = "UsageR0", UniqueName = "UsageR0" };
            // Each item gets the usage block as its parent, so it is valid exactly when the block
            // is.
            this.Data.Children.Add(new Item<DirectoryId>(this.Data) { UniqueName = "DirectoryR0", Name = "Directory", ValueIsWritable = true, IsSerializable = true });
            this.Data.Children.Add(new Item<int>(this.Data) { UniqueName = "UsedR0", Name = "Used", ValueIsWritable = true, IsSerializable = true });
            this.Data.Children.Add(new Item<int>(this.Data) { UniqueName = "FreeR0", Name = "Free", ValueIsWritable = true, IsSerializable = true });
        }

        public CUsage Data
        {
            get
            {
                return (CUsage)this.RootBlock[0];
            }
        }

        public class CUsage : Block
        {
        public DirectoryId ItemDirectory
        {
            set
            {
                // The search runs on every get and set. Example: "UsedR0" has its last 'R' at
                // index 4, so its prefix is "Used". The test is case-sensitive, so the lower-case
                // r in "FreeR0" is passed over. If no item matches, item is null and the next line
                // throws NullReferenceException; if two items match, SingleOrDefault throws.
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                item.Value = value;
            }
            get
            {
                Item<DirectoryId> item = (Item<DirectoryId>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Directory");
                return item.Value;
            }
        }

        public int ItemUsed
        {
            set
            {
                Item<int> item = (Item<int>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Used");
                item.Value = value;
            }
            get
            {
                Item<int> item = (Item<int>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Used");
                return item.Value;
            }
        }

        public int ItemFree
        {
            set
            {
                Item<int> item = (Item<int>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Free");
                item.Value = value;
            }
            get
            {
                Item<int> item = (Item<int>)this.Items.SingleOrDefault(i => i.UniqueName.Contains('R') && i.UniqueName.Substring(0, i.UniqueName.LastIndexOf('R')) == "Free");
                return item.Value;
            }
        }
        }
    }

    /// <summary>
    /// Answer to CommandExtendedStatus; named in the version list only.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerExtendedStatus : StreamparserMessage
    {
    }

    /// <summary>
    /// Answer to CommandMeasureSensors; named in the version list only.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerMeasuredSensor : StreamparserMessage
    {
    }

    /// <summary>
    /// Answer to CommandMeasureFull; named in the version list only.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerMeasuredFull : StreamparserMessage
    {
    }
}
