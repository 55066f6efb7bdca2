using System.Linq;
using Rallavan.Mono.Infrastructure.Interfaces;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// Base of the service answers below: one root block whose items are found by their name.
    /// </summary>
    public abstract class StreamparserMessageMephistoSrvAnswer<TBlock> : StreamparserMessage where TBlock : Block, new()
    {
        protected StreamparserMessageMephistoSrvAnswer(string name)
        {
            this.Name = name;
            this.UniqueName = name;
            this.RootBlock[0] = new TBlock { Name = name.Substring("Answer".Length) + "R0", UniqueName = name.Substring("Answer".Length) + "R0" };
        }

        public TBlock Data
        {
            get { return (TBlock)this.RootBlock[0]; }
        }

        protected void Add<T>(string name)
        {
            this.Data.Children.Add(new Item<T>(this.Data) { UniqueName = name + "R0", Name = name, ValueIsWritable = true, IsSerializable = true });
        }
    }

    /// <summary>
    /// Block whose typed accessors read and write the item of that name.
    /// </summary>
    public class SrvAnswerBlock : Block
    {
        protected T Get<T>(string name)
        {
            return ((Item<T>)this.Items.Single(i => i.Name == name)).Value;
        }

        protected void Set<T>(string name, T value)
        {
            ((Item<T>)this.Items.Single(i => i.Name == name)).Value = value;
        }
    }

    /// <summary>
    /// Answer to CommandUsage: the used and free space of one directory, in Unit.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerUsage : StreamparserMessageMephistoSrvAnswer<StreamparserMessageMephistoSrvAnswerUsage.CUsage>
    {
        public StreamparserMessageMephistoSrvAnswerUsage()
            : base("AnswerUsage")
        {
            Add<DirectoryId>("Directory");
            Add<int>("Used");
            Add<int>("Free");
            Add<string>("Unit");
        }

        public class CUsage : SrvAnswerBlock
        {
            public DirectoryId ItemDirectory { get { return Get<DirectoryId>("Directory"); } set { Set("Directory", value); } }
            public int ItemUsed { get { return Get<int>("Used"); } set { Set("Used", value); } }
            public int ItemFree { get { return Get<int>("Free"); } set { Set("Free", value); } }
            public string ItemUnit { get { return Get<string>("Unit"); } set { Set("Unit", value); } }
        }
    }

    /// <summary>
    /// Answer to CommandExtendedStatus: the device's detailed status as text.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerExtendedStatus : StreamparserMessageMephistoSrvAnswer<StreamparserMessageMephistoSrvAnswerExtendedStatus.CExtendedStatus>
    {
        public StreamparserMessageMephistoSrvAnswerExtendedStatus()
            : base("AnswerExtendedStatus")
        {
            Add<int>("ProtocolVersion");
            Add<StatusId>("Status");
            Add<ErrorId>("Error");
            Add<ModuleId>("EnabledModules");
            Add<string>("PicVersion");
            Add<string>("PicSerial");
            Add<string>("DlsGeneration");
            Add<string>("DlsSerial");
            Add<string>("DlsSoftwareVersion");
            Add<string>("DlsSoftwareVersion2");
        }

        public class CExtendedStatus : SrvAnswerBlock
        {
            public int ItemProtocolVersion { get { return Get<int>("ProtocolVersion"); } set { Set("ProtocolVersion", value); } }
            public StatusId ItemStatus { get { return Get<StatusId>("Status"); } set { Set("Status", value); } }
            public ErrorId ItemError { get { return Get<ErrorId>("Error"); } set { Set("Error", value); } }
            public ModuleId ItemEnabledModules { get { return Get<ModuleId>("EnabledModules"); } set { Set("EnabledModules", value); } }
            public string ItemPicVersion { get { return Get<string>("PicVersion"); } set { Set("PicVersion", value); } }
            public string ItemPicSerial { get { return Get<string>("PicSerial"); } set { Set("PicSerial", value); } }
            public string ItemDlsGeneration { get { return Get<string>("DlsGeneration"); } set { Set("DlsGeneration", value); } }
            public string ItemDlsSerial { get { return Get<string>("DlsSerial"); } set { Set("DlsSerial", value); } }
            public string ItemDlsSoftwareVersion { get { return Get<string>("DlsSoftwareVersion"); } set { Set("DlsSoftwareVersion", value); } }
            public string ItemDlsSoftwareVersion2 { get { return Get<string>("DlsSoftwareVersion2"); } set { Set("DlsSoftwareVersion2", value); } }
        }
    }

    /// <summary>
    /// Answer to CommandMeasureSensors: one sensor's value, with the filter it was measured with.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerMeasuredSensor : StreamparserMessageMephistoSrvAnswer<StreamparserMessageMephistoSrvAnswerMeasuredSensor.CMeasuredSensor>
    {
        public StreamparserMessageMephistoSrvAnswerMeasuredSensor()
            : base("AnswerMeasuredSensor")
        {
            Add<FilterId>("Filter");
            Add<PrimaryId>("Primary");
            Add<SecondaryId>("Secondary");
            Add<double>("Value");
        }

        public class CMeasuredSensor : SrvAnswerBlock
        {
            public FilterId ItemFilter { get { return Get<FilterId>("Filter"); } set { Set("Filter", value); } }
            public PrimaryId ItemPrimary { get { return Get<PrimaryId>("Primary"); } set { Set("Primary", value); } }
            public SecondaryId ItemSecondary { get { return Get<SecondaryId>("Secondary"); } set { Set("Secondary", value); } }
            public double ItemValue { get { return Get<double>("Value"); } set { Set("Value", value); } }
        }
    }

    /// <summary>
    /// Answer to CommandMeasureFull: the measured point, with the options and mode it was taken in.
    /// </summary>
    public class StreamparserMessageMephistoSrvAnswerMeasuredFull : StreamparserMessageMephistoSrvAnswer<StreamparserMessageMephistoSrvAnswerMeasuredFull.CMeasuredFull>
    {
        public StreamparserMessageMephistoSrvAnswerMeasuredFull()
            : base("AnswerMeasuredFull")
        {
            Add<OptionFullMeasureId>("Options");
            Add<string>("Modus");
            Add<double>("X");
            Add<double>("Y");
            Add<double>("Alpha");
        }

        public class CMeasuredFull : SrvAnswerBlock
        {
            public OptionFullMeasureId ItemOptions { get { return Get<OptionFullMeasureId>("Options"); } set { Set("Options", value); } }
            public string ItemModus { get { return Get<string>("Modus"); } set { Set("Modus", value); } }
            public double ItemX { get { return Get<double>("X"); } set { Set("X", value); } }
            public double ItemY { get { return Get<double>("Y"); } set { Set("Y", value); } }
            public double ItemAlpha { get { return Get<double>("Alpha"); } set { Set("Alpha", value); } }
        }
    }
}
