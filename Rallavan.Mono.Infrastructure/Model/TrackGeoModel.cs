/*
 * Holds track geometry in memory as a DataSet of ten typed tables. The constructor creates and
 * registers each table. It then links Tracks and MeasureModes to Files, and the seven geometry
 * tables to Tracks, by Id; each relation also creates a foreign key constraint. Every table
 * derives from TrackGeoTable, which puts an auto-increment Int32 Id key first and appends the
 * listed columns. Every row derives from TrackGeoRow, whose Get turns DBNull into
 * StrongTypingException. Callers build rows through the New...Row methods and must add a parent
 * row before any row that points at its Id.
 */
using System;
using System.Data;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// The shared track geometry DataSet: every import, export and device task reads and writes
    /// these tables. Each table has an auto-increment Id key; a file owns its tracks and measure
    /// modes, and a track owns its geometry, fixpoints, switches and track points, so deleting a
    /// file cascades to all of them on AcceptChanges.
    /// </summary>
    public partial class TrackGeoModel : DataSet
    {
        /// <summary>
        /// All tables are put into Tables before any relation is made, because Relations.Add
        /// accepts only columns of tables that belong to this DataSet. Each assignment inside Add
        /// stores the same table object in both the property and the collection.
        /// </summary>
        public TrackGeoModel()
        {
            DataSetName = "TrackGeoModel";
            Tables.Add(Files = new FilesDataTable());
            Tables.Add(Tracks = new TracksDataTable());
            Tables.Add(Horizontals = new HorizontalsDataTable());
            Tables.Add(Verticals = new VerticalsDataTable());
            Tables.Add(Cants = new CantsDataTable());
            Tables.Add(FixpointsTarget = new FixpointsTargetDataTable());
            Tables.Add(FixpointsActual = new FixpointsActualDataTable());
            Tables.Add(Switches = new SwitchesDataTable());
            Tables.Add(TrackPoints = new TrackPointsDataTable());
            Tables.Add(MeasureModes = new MeasureModesDataTable());
            // This Relations.Add overload also creates a unique constraint on the parent column,
            // which Id already satisfies as key, and a foreign key constraint on the child column.
            // While EnforceConstraints is on, a track's FileId must match a Files Id or be DBNull.
            Relations.Add("FK_Files_Tracks", Files.Columns["Id"], Tracks.Columns["FileId"]);
            Relations.Add(MeasureModesRelation, Files.Columns["Id"], MeasureModes.Columns["FileId"]);
            // Each geometry table gets a relation named FK_Tracks_ plus its table name; for
            // example, FK_Tracks_Cants joins Tracks.Id to Cants.TrackId. All seven of these tables
            // declare a TrackId column for this link.
            foreach (DataTable child in new DataTable[] { Horizontals, Verticals, Cants, FixpointsTarget, FixpointsActual, Switches, TrackPoints })
            {
                Relations.Add("FK_Tracks_" + child.TableName, Tracks.Columns["Id"], child.Columns["TrackId"]);
            }
        }

        /// <summary>
        /// Shared by the constructor and GetMeasureModesRows, so both name the same relation; the
        /// other relations are named only in the constructor.
        /// </summary>
        private const string MeasureModesRelation = "FK_Files_MeasureModes";

        /// <summary>
        /// Each property is set once, in the constructor, and refers to the same object that Tables
        /// holds.
        /// </summary>
        public FilesDataTable Files { get; private set; }
        public TracksDataTable Tracks { get; private set; }
        public HorizontalsDataTable Horizontals { get; private set; }
        public VerticalsDataTable Verticals { get; private set; }
        public CantsDataTable Cants { get; private set; }
        public FixpointsTargetDataTable FixpointsTarget { get; private set; }
        public FixpointsActualDataTable FixpointsActual { get; private set; }
        public SwitchesDataTable Switches { get; private set; }
        public TrackPointsDataTable TrackPoints { get; private set; }
        public MeasureModesDataTable MeasureModes { get; private set; }

        /// <summary>
        /// Base of the typed tables: adds the Id key (Int32, auto-increment from 1) and the given
        /// columns, and builds rows of the table's typed row class.
        /// </summary>
        public abstract class TrackGeoTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Factory that turns the builder DataTable passes to NewRowFromBuilder into the
            /// table's own row class; the row constructors are internal, so rows are created only
            /// here.
            /// </summary>
            private readonly Func<DataRowBuilder, TRow> _create;

            /// <summary>
            /// Id becomes column 0 and the tuple columns follow in the given order. Example:
            /// FilesDataTable ends up with Id, Name, Content, Selected and PreviewNrOfIndexes, in
            /// that order.
            /// </summary>
            protected TrackGeoTable(string name, Func<DataRowBuilder, TRow> create, params (string Name, Type Type)[] columns)
            {
                _create = create;
                TableName = name;
                var id = Columns.Add("Id", typeof(int));
                id.AutoIncrement = true;
                // With seed 1 and step 1, the first row created gets Id 1, the next 2, and so on.
                // An Id set by hand through the Id setter replaces the generated one.
                id.AutoIncrementSeed = 1;
                id.AutoIncrementStep = 1;
                id.AllowDBNull = false;
                // As the primary key, Id must be unique; adding a row whose Id is already in the
                // table throws ConstraintException.
                PrimaryKey = new[] { id };
                foreach (var column in columns)
                {
                    Columns.Add(column.Name, column.Type);
                }
            }

            /// <summary>
            /// Makes a column required with a default, for flags read on rows that no writer sets.
            /// </summary>
            protected void Required(string column, object defaultValue)
            {
                // With AllowDBNull off, a row whose column holds DBNull is refused when it is
                // added. The default fills the column of every new row, so this only happens if a
                // caller stores DBNull. The column must already exist, so this is called only
                // after the base constructor has added the columns.
                Columns[column].AllowDBNull = false;
                Columns[column].DefaultValue = defaultValue;
            }

            protected override Type GetRowType()
            {
                // Reports to DataTable the row class it creates, which matches what
                // NewRowFromBuilder returns.
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow ends here; the factory's result is a TRow, which NewFilesRow and the
                // other New methods cast back to their row class.
                return _create(builder);
            }
        }

        /// <summary>
        /// Base of the typed rows: typed getters throw StrongTypingException on DBNull, as
        /// generated typed rows do.
        /// </summary>
        public abstract class TrackGeoRow : DataRow
        {
            protected TrackGeoRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int Id
            {
                // Id goes through Get like every other column, so it throws only if a caller has
                // set it to DBNull; otherwise it carries the auto-increment value.
                get { return Get<int>("Id"); }
                set { this["Id"] = value; }
            }

            protected T Get<T>(string column)
            {
                // Example: a new TracksRow with no Gauge set holds DBNull, so reading Gauge throws
                // while IsGaugeNull() returns true. Callers test the matching Is...Null method
                // first where one exists.
                if (IsNull(column))
                {
                    throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
                }
                // The cast unboxes, so T must match the column's DataType exactly; every getter
                // here asks for the type its column was declared with, for instance double for Km
                // and int for Type.
                return (T)this[column];
            }
        }

        public class FilesDataTable : TrackGeoTable<FilesRow>
        {
            public FilesDataTable() : base("Files", b => new FilesRow(b),
                ("Name", typeof(string)), ("Content", typeof(byte[])), ("Selected", typeof(bool)), ("PreviewNrOfIndexes", typeof(int)))
            {
                // New file rows start with Selected false, so Selected never throws
                // StrongTypingException the way Name, Content or PreviewNrOfIndexes can on an
                // unset row.
                Required("Selected", false);
            }

            /// <summary>
            /// A new row stays detached until AddFilesRow, so its values can all be set before the
            /// key and constraints are checked.
            /// </summary>
            public FilesRow NewFilesRow() { return (FilesRow)NewRow(); }
            public void AddFilesRow(FilesRow row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove deletes the file row and accepts that change at once. Through the
            /// cascading FK_Files_Tracks and FK_Files_MeasureModes constraints, the file's tracks
            /// and measure modes are deleted with it, and through the Tracks relations so are their
            /// geometry rows.
            /// </summary>
            public void RemoveFilesRow(FilesRow row) { Rows.Remove(row); }
        }

        public class FilesRow : TrackGeoRow
        {
            internal FilesRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public byte[] Content { get { return Get<byte[]>("Content"); } set { this["Content"] = value; } }
            public bool Selected { get { return Get<bool>("Selected"); } set { this["Selected"] = value; } }
            public int PreviewNrOfIndexes { get { return Get<int>("PreviewNrOfIndexes"); } set { this["PreviewNrOfIndexes"] = value; } }
            public bool IsNameNull() { return IsNull("Name"); }
            public bool IsContentNull() { return IsNull("Content"); }
            public bool IsPreviewNrOfIndexesNull() { return IsNull("PreviewNrOfIndexes"); }

            public MeasureModesRow[] GetMeasureModesRows()
            {
                // Returns the MeasureModes rows whose FileId equals this row's Id, found through
                // the relation named by the shared constant.
                return (MeasureModesRow[])GetChildRows(MeasureModesRelation);
            }
        }

        public class TracksDataTable : TrackGeoTable<TracksRow>
        {
            /// <summary>
            /// FileId ties each track to its file through FK_Files_Tracks. Dates are DateTime
            /// values, kilometres and gauge are doubles, and RefSys and VerticalRef are plain ints.
            /// </summary>
            public TracksDataTable() : base("Tracks", b => new TracksRow(b),
                ("FileId", typeof(int)), ("Line", typeof(string)), ("Name", typeof(string)), ("DateModified", typeof(DateTime)),
                ("KmBegin", typeof(double)), ("KmEnd", typeof(double)), ("Author", typeof(string)), ("Comments", typeof(string)),
                ("Gauge", typeof(double)), ("RefSys", typeof(int)), ("VerticalRef", typeof(int)), ("Selected", typeof(bool)))
            {
                // As for files, new tracks start unselected, so Selected is always readable.
                Required("Selected", false);
            }

            public TracksRow NewTracksRow() { return (TracksRow)NewRow(); }
            /// <summary>
            /// Rows.Add checks the key and the foreign key, so the file whose Id this track's
            /// FileId names must already be in Files.
            /// </summary>
            public void AddTracksRow(TracksRow row) { Rows.Add(row); }
        }

        public class TracksRow : TrackGeoRow
        {
            internal TracksRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// FileId has no null test; reading it on a track that was never given a file throws
            /// StrongTypingException.
            /// </summary>
            public int FileId { get { return Get<int>("FileId"); } set { this["FileId"] = value; } }
            public string Line { get { return Get<string>("Line"); } set { this["Line"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public DateTime DateModified { get { return Get<DateTime>("DateModified"); } set { this["DateModified"] = value; } }
            public double KmBegin { get { return Get<double>("KmBegin"); } set { this["KmBegin"] = value; } }
            public double KmEnd { get { return Get<double>("KmEnd"); } set { this["KmEnd"] = value; } }
            public string Author { get { return Get<string>("Author"); } set { this["Author"] = value; } }
            public string Comments { get { return Get<string>("Comments"); } set { this["Comments"] = value; } }
            public double Gauge { get { return Get<double>("Gauge"); } set { this["Gauge"] = value; } }
            public int RefSys { get { return Get<int>("RefSys"); } set { this["RefSys"] = value; } }
            public int VerticalRef { get { return Get<int>("VerticalRef"); } set { this["VerticalRef"] = value; } }
            public bool Selected { get { return Get<bool>("Selected"); } set { this["Selected"] = value; } }
            public bool IsLineNull() { return IsNull("Line"); }
            public bool IsNameNull() { return IsNull("Name"); }
            public bool IsDateModifiedNull() { return IsNull("DateModified"); }
            public bool IsKmBeginNull() { return IsNull("KmBegin"); }
            public bool IsKmEndNull() { return IsNull("KmEnd"); }
            public bool IsAuthorNull() { return IsNull("Author"); }
            public bool IsCommentsNull() { return IsNull("Comments"); }
            public bool IsGaugeNull() { return IsNull("Gauge"); }
        }

        public class HorizontalsDataTable : TrackGeoTable<HorizontalsRow>
        {
            /// <summary>
            /// Each element keeps a 2D set (PosBegin, Length, RadiusBegin, RadiusEnd, XBegin,
            /// YBegin) beside a 3D set with the same names ending in 3D. Neither set has a default.
            /// </summary>
            public HorizontalsDataTable() : base("Horizontals", b => new HorizontalsRow(b),
                ("TrackId", typeof(int)), ("KmBegin", typeof(double)), ("Length", typeof(double)), ("RadiusBegin", typeof(double)),
                ("RadiusEnd", typeof(double)), ("PosBegin", typeof(double)), ("Type", typeof(int)), ("Status", typeof(int)),
                ("XBegin", typeof(double)), ("YBegin", typeof(double)), ("PosBegin3D", typeof(double)), ("Length3D", typeof(double)),
                ("RadiusBegin3D", typeof(double)), ("RadiusEnd3D", typeof(double)), ("XBegin3D", typeof(double)), ("YBegin3D", typeof(double)))
            {
            }

            public HorizontalsRow NewHorizontalsRow() { return (HorizontalsRow)NewRow(); }
        }

        public class HorizontalsRow : TrackGeoRow
        {
            internal HorizontalsRow(DataRowBuilder builder) : base(builder) { }

            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            public double KmBegin { get { return Get<double>("KmBegin"); } set { this["KmBegin"] = value; } }
            public double Length { get { return Get<double>("Length"); } set { this["Length"] = value; } }
            public double RadiusBegin { get { return Get<double>("RadiusBegin"); } set { this["RadiusBegin"] = value; } }
            public double RadiusEnd { get { return Get<double>("RadiusEnd"); } set { this["RadiusEnd"] = value; } }
            public double PosBegin { get { return Get<double>("PosBegin"); } set { this["PosBegin"] = value; } }
            public int Type { get { return Get<int>("Type"); } set { this["Type"] = value; } }
            /// <summary>
            /// Status is a plain int; the current element has Status 0, the value of
            /// TrackGeoModelGeoStatus.OK.
            /// </summary>
            public int Status { get { return Get<int>("Status"); } set { this["Status"] = value; } }
            public double XBegin { get { return Get<double>("XBegin"); } set { this["XBegin"] = value; } }
            public double YBegin { get { return Get<double>("YBegin"); } set { this["YBegin"] = value; } }
            public double PosBegin3D { get { return Get<double>("PosBegin3D"); } set { this["PosBegin3D"] = value; } }
            public double Length3D { get { return Get<double>("Length3D"); } set { this["Length3D"] = value; } }
            public double RadiusBegin3D { get { return Get<double>("RadiusBegin3D"); } set { this["RadiusBegin3D"] = value; } }
            public double RadiusEnd3D { get { return Get<double>("RadiusEnd3D"); } set { this["RadiusEnd3D"] = value; } }
            public double XBegin3D { get { return Get<double>("XBegin3D"); } set { this["XBegin3D"] = value; } }
            public double YBegin3D { get { return Get<double>("YBegin3D"); } set { this["YBegin3D"] = value; } }
            /// <summary>
            /// Only these two 3D fields can be tested for DBNull; reading any other unset field of
            /// a horizontal throws.
            /// </summary>
            public bool IsXBegin3DNull() { return IsNull("XBegin3D"); }
            public bool IsYBegin3DNull() { return IsNull("YBegin3D"); }
        }

        public class VerticalsDataTable : TrackGeoTable<VerticalsRow>
        {
            /// <summary>
            /// Type holds the int value of a TrackGeoSlopeType: 0 for Knickpkt, 1 for Kurve.
            /// </summary>
            public VerticalsDataTable() : base("Verticals", b => new VerticalsRow(b),
                ("TrackId", typeof(int)), ("Km", typeof(double)), ("Length", typeof(double)), ("Radius", typeof(double)),
                ("SlopeBegin", typeof(double)), ("Pos", typeof(double)), ("Type", typeof(int)), ("Pos3D", typeof(double)), ("Length3D", typeof(double)))
            {
                // A vertical without a radius (a break point) has radius 0.
                Columns["Radius"].DefaultValue = 0.0;
            }

            public VerticalsRow NewVerticalsRow() { return (VerticalsRow)NewRow(); }
        }

        public class VerticalsRow : TrackGeoRow
        {
            internal VerticalsRow(DataRowBuilder builder) : base(builder) { }

            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            public double Km { get { return Get<double>("Km"); } set { this["Km"] = value; } }
            public double Length { get { return Get<double>("Length"); } set { this["Length"] = value; } }
            /// <summary>
            /// Reads 0.0 on a new row because of the column default; it throws only after a caller
            /// explicitly stores DBNull, since the column still allows it.
            /// </summary>
            public double Radius { get { return Get<double>("Radius"); } set { this["Radius"] = value; } }
            public double SlopeBegin { get { return Get<double>("SlopeBegin"); } set { this["SlopeBegin"] = value; } }
            public double Pos { get { return Get<double>("Pos"); } set { this["Pos"] = value; } }
            public int Type { get { return Get<int>("Type"); } set { this["Type"] = value; } }
            public double Pos3D { get { return Get<double>("Pos3D"); } set { this["Pos3D"] = value; } }
            public double Length3D { get { return Get<double>("Length3D"); } set { this["Length3D"] = value; } }
        }

        public class CantsDataTable : TrackGeoTable<CantsRow>
        {
            /// <summary>
            /// Cant elements use the same Km, Length, Pos, Pos3D and Length3D layout as verticals,
            /// with CantBegin and CantEnd in place of radius and slope. Type holds a
            /// TrackGeoCantType value.
            /// </summary>
            public CantsDataTable() : base("Cants", b => new CantsRow(b),
                ("TrackId", typeof(int)), ("Km", typeof(double)), ("Length", typeof(double)), ("CantBegin", typeof(double)),
                ("CantEnd", typeof(double)), ("Pos", typeof(double)), ("Type", typeof(int)), ("Pos3D", typeof(double)), ("Length3D", typeof(double)))
            {
            }

            public CantsRow NewCantsRow() { return (CantsRow)NewRow(); }
        }

        public class CantsRow : TrackGeoRow
        {
            internal CantsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// No null tests exist for cants; every getter throws on an unset column, so writers
            /// fill each one.
            /// </summary>
            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            public double Km { get { return Get<double>("Km"); } set { this["Km"] = value; } }
            public double Length { get { return Get<double>("Length"); } set { this["Length"] = value; } }
            public double CantBegin { get { return Get<double>("CantBegin"); } set { this["CantBegin"] = value; } }
            public double CantEnd { get { return Get<double>("CantEnd"); } set { this["CantEnd"] = value; } }
            public double Pos { get { return Get<double>("Pos"); } set { this["Pos"] = value; } }
            public int Type { get { return Get<int>("Type"); } set { this["Type"] = value; } }
            public double Pos3D { get { return Get<double>("Pos3D"); } set { this["Pos3D"] = value; } }
            public double Length3D { get { return Get<double>("Length3D"); } set { this["Length3D"] = value; } }
        }

        public class FixpointsTargetDataTable : TrackGeoTable<FixpointsTargetRow>
        {
            /// <summary>
            /// A target fixpoint carries its point names, Km, Type, the values D0, Dh and Cant,
            /// positions Pos and Pos3D, coordinates X/Y/Z and X3D/Y3D/Z3D, GPS latitude and
            /// longitude, and the measure mode name as text.
            /// </summary>
            public FixpointsTargetDataTable() : base("FixpointsTarget", b => new FixpointsTargetRow(b),
                ("TrackId", typeof(int)), ("MephNr", typeof(string)), ("PointName", typeof(string)), ("Km", typeof(double)),
                ("Type", typeof(int)), ("D0", typeof(double)), ("Dh", typeof(double)), ("Cant", typeof(double)), ("Pos", typeof(double)),
                ("X", typeof(double)), ("Y", typeof(double)), ("Z", typeof(double)), ("Pos3D", typeof(double)), ("X3D", typeof(double)),
                ("Y3D", typeof(double)), ("Z3D", typeof(double)), ("GPS_LAT", typeof(double)), ("GPS_LON", typeof(double)),
                ("MeasureMode", typeof(string)), ("Comments", typeof(string)))
            {
            }

            public FixpointsTargetRow NewFixpointsTargetRow() { return (FixpointsTargetRow)NewRow(); }
            public void AddFixpointsTargetRow(FixpointsTargetRow row) { Rows.Add(row); }
        }

        public class FixpointsTargetRow : TrackGeoRow
        {
            internal FixpointsTargetRow(DataRowBuilder builder) : base(builder) { }

            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            /// <summary>
            /// MephNr and TrackId have no null tests, unlike most fields of this row.
            /// </summary>
            public string MephNr { get { return Get<string>("MephNr"); } set { this["MephNr"] = value; } }
            public string PointName { get { return Get<string>("PointName"); } set { this["PointName"] = value; } }
            public double Km { get { return Get<double>("Km"); } set { this["Km"] = value; } }
            public int Type { get { return Get<int>("Type"); } set { this["Type"] = value; } }
            public double D0 { get { return Get<double>("D0"); } set { this["D0"] = value; } }
            public double Dh { get { return Get<double>("Dh"); } set { this["Dh"] = value; } }
            public double Cant { get { return Get<double>("Cant"); } set { this["Cant"] = value; } }
            public double Pos { get { return Get<double>("Pos"); } set { this["Pos"] = value; } }
            public double X { get { return Get<double>("X"); } set { this["X"] = value; } }
            public double Y { get { return Get<double>("Y"); } set { this["Y"] = value; } }
            public double Z { get { return Get<double>("Z"); } set { this["Z"] = value; } }
            public double Pos3D { get { return Get<double>("Pos3D"); } set { this["Pos3D"] = value; } }
            public double X3D { get { return Get<double>("X3D"); } set { this["X3D"] = value; } }
            public double Y3D { get { return Get<double>("Y3D"); } set { this["Y3D"] = value; } }
            public double Z3D { get { return Get<double>("Z3D"); } set { this["Z3D"] = value; } }
            public double GPS_LAT { get { return Get<double>("GPS_LAT"); } set { this["GPS_LAT"] = value; } }
            public double GPS_LON { get { return Get<double>("GPS_LON"); } set { this["GPS_LON"] = value; } }
            public string MeasureMode { get { return Get<string>("MeasureMode"); } set { this["MeasureMode"] = value; } }
            public string Comments { get { return Get<string>("Comments"); } set { this["Comments"] = value; } }
            public bool IsPointNameNull() { return IsNull("PointName"); }
            public bool IsKmNull() { return IsNull("Km"); }
            public bool IsTypeNull() { return IsNull("Type"); }
            public bool IsD0Null() { return IsNull("D0"); }
            public bool IsDhNull() { return IsNull("Dh"); }
            public bool IsCantNull() { return IsNull("Cant"); }
            public bool IsPosNull() { return IsNull("Pos"); }
            public bool IsPos3DNull() { return IsNull("Pos3D"); }
            public bool IsX3DNull() { return IsNull("X3D"); }
            public bool IsY3DNull() { return IsNull("Y3D"); }
            public bool IsZ3DNull() { return IsNull("Z3D"); }
            public bool IsGPS_LATNull() { return IsNull("GPS_LAT"); }
            public bool IsGPS_LONNull() { return IsNull("GPS_LON"); }
            public bool IsMeasureModeNull() { return IsNull("MeasureMode"); }
            public bool IsCommentsNull() { return IsNull("Comments"); }
        }

        public class FixpointsActualDataTable : TrackGeoTable<FixpointsActualRow>
        {
            /// <summary>
            /// FixpointsTargetId is a plain int column with no relation to FixpointsTarget, so
            /// nothing checks that the id exists. The row is removed only when its track is
            /// deleted, through FK_Tracks_FixpointsActual.
            /// </summary>
            public FixpointsActualDataTable() : base("FixpointsActual", b => new FixpointsActualRow(b),
                ("TrackId", typeof(int)), ("FixpointsTargetId", typeof(int)), ("MephNr", typeof(string)), ("PointName", typeof(string)),
                ("Km", typeof(double)), ("DateModified", typeof(DateTime)), ("D0", typeof(double)), ("Dh", typeof(double)),
                ("Cant", typeof(double)), ("Comments", typeof(string)), ("MeasureMode", typeof(string)), ("GPS_LAT", typeof(double)),
                ("GPS_LON", typeof(double)), ("DeviceX", typeof(double)), ("DeviceY", typeof(double)), ("DeviceAlpha", typeof(double)),
                ("Q", typeof(double)), ("Q1", typeof(double)), ("Q2", typeof(double)), ("Q3", typeof(double)),
                ("X", typeof(double)), ("Y", typeof(double)), ("Z", typeof(double)), ("X3D", typeof(double)), ("Y3D", typeof(double)), ("Z3D", typeof(double)))
            {
            }

            public FixpointsActualRow NewFixpointsActualRow() { return (FixpointsActualRow)NewRow(); }
            public void AddFixpointsActualRow(FixpointsActualRow row) { Rows.Add(row); }
        }

        public class FixpointsActualRow : TrackGeoRow
        {
            internal FixpointsActualRow(DataRowBuilder builder) : base(builder) { }

            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            /// <summary>
            /// Throws on a row without a target id; IsFixpointsTargetIdNull tells that case apart
            /// first.
            /// </summary>
            public int FixpointsTargetId { get { return Get<int>("FixpointsTargetId"); } set { this["FixpointsTargetId"] = value; } }
            public string MephNr { get { return Get<string>("MephNr"); } set { this["MephNr"] = value; } }
            public string PointName { get { return Get<string>("PointName"); } set { this["PointName"] = value; } }
            public double Km { get { return Get<double>("Km"); } set { this["Km"] = value; } }
            public DateTime DateModified { get { return Get<DateTime>("DateModified"); } set { this["DateModified"] = value; } }
            public double D0 { get { return Get<double>("D0"); } set { this["D0"] = value; } }
            public double Dh { get { return Get<double>("Dh"); } set { this["Dh"] = value; } }
            public double Cant { get { return Get<double>("Cant"); } set { this["Cant"] = value; } }
            public string Comments { get { return Get<string>("Comments"); } set { this["Comments"] = value; } }
            public string MeasureMode { get { return Get<string>("MeasureMode"); } set { this["MeasureMode"] = value; } }
            public double GPS_LAT { get { return Get<double>("GPS_LAT"); } set { this["GPS_LAT"] = value; } }
            public double GPS_LON { get { return Get<double>("GPS_LON"); } set { this["GPS_LON"] = value; } }
            public double DeviceX { get { return Get<double>("DeviceX"); } set { this["DeviceX"] = value; } }
            public double DeviceY { get { return Get<double>("DeviceY"); } set { this["DeviceY"] = value; } }
            public double DeviceAlpha { get { return Get<double>("DeviceAlpha"); } set { this["DeviceAlpha"] = value; } }
            public double Q { get { return Get<double>("Q"); } set { this["Q"] = value; } }
            public double Q1 { get { return Get<double>("Q1"); } set { this["Q1"] = value; } }
            public double Q2 { get { return Get<double>("Q2"); } set { this["Q2"] = value; } }
            public double Q3 { get { return Get<double>("Q3"); } set { this["Q3"] = value; } }
            public double X { get { return Get<double>("X"); } set { this["X"] = value; } }
            public double Y { get { return Get<double>("Y"); } set { this["Y"] = value; } }
            public double Z { get { return Get<double>("Z"); } set { this["Z"] = value; } }
            public double X3D { get { return Get<double>("X3D"); } set { this["X3D"] = value; } }
            public double Y3D { get { return Get<double>("Y3D"); } set { this["Y3D"] = value; } }
            public double Z3D { get { return Get<double>("Z3D"); } set { this["Z3D"] = value; } }
            /// <summary>
            /// Almost every field of an actual fixpoint has a null test; only TrackId, MephNr and
            /// the plain X, Y, Z lack one.
            /// </summary>
            public bool IsFixpointsTargetIdNull() { return IsNull("FixpointsTargetId"); }
            public bool IsPointNameNull() { return IsNull("PointName"); }
            public bool IsKmNull() { return IsNull("Km"); }
            public bool IsDateModifiedNull() { return IsNull("DateModified"); }
            public bool IsD0Null() { return IsNull("D0"); }
            public bool IsDhNull() { return IsNull("Dh"); }
            public bool IsCantNull() { return IsNull("Cant"); }
            public bool IsCommentsNull() { return IsNull("Comments"); }
            public bool IsMeasureModeNull() { return IsNull("MeasureMode"); }
            public bool IsGPS_LATNull() { return IsNull("GPS_LAT"); }
            public bool IsGPS_LONNull() { return IsNull("GPS_LON"); }
            public bool IsDeviceXNull() { return IsNull("DeviceX"); }
            public bool IsDeviceYNull() { return IsNull("DeviceY"); }
            public bool IsDeviceAlphaNull() { return IsNull("DeviceAlpha"); }
            public bool IsQNull() { return IsNull("Q"); }
            public bool IsQ1Null() { return IsNull("Q1"); }
            public bool IsQ2Null() { return IsNull("Q2"); }
            public bool IsQ3Null() { return IsNull("Q3"); }
            public bool IsX3DNull() { return IsNull("X3D"); }
            public bool IsY3DNull() { return IsNull("Y3D"); }
            public bool IsZ3DNull() { return IsNull("Z3D"); }
        }

        public class SwitchesDataTable : TrackGeoTable<SwitchesRow>
        {
            /// <summary>
            /// SwitchType is an int and Nr a string; a switch has no null tests, so all six columns
            /// are read as set.
            /// </summary>
            public SwitchesDataTable() : base("Switches", b => new SwitchesRow(b),
                ("TrackId", typeof(int)), ("Km", typeof(double)), ("SwitchType", typeof(int)), ("Nr", typeof(string)),
                ("Pos", typeof(double)), ("Pos3D", typeof(double)))
            {
            }

            public SwitchesRow NewSwitchesRow() { return (SwitchesRow)NewRow(); }
        }

        public class SwitchesRow : TrackGeoRow
        {
            internal SwitchesRow(DataRowBuilder builder) : base(builder) { }

            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            public double Km { get { return Get<double>("Km"); } set { this["Km"] = value; } }
            public int SwitchType { get { return Get<int>("SwitchType"); } set { this["SwitchType"] = value; } }
            public string Nr { get { return Get<string>("Nr"); } set { this["Nr"] = value; } }
            public double Pos { get { return Get<double>("Pos"); } set { this["Pos"] = value; } }
            public double Pos3D { get { return Get<double>("Pos3D"); } set { this["Pos3D"] = value; } }
        }

        public class TrackPointsDataTable : TrackGeoTable<TrackPointsRow>
        {
            /// <summary>
            /// Track points store a position along the track, in 2D and 3D, with 3D coordinates;
            /// they belong to a track through FK_Tracks_TrackPoints.
            /// </summary>
            public TrackPointsDataTable() : base("TrackPoints", b => new TrackPointsRow(b),
                ("TrackId", typeof(int)), ("Pos", typeof(double)), ("Pos3D", typeof(double)),
                ("X3D", typeof(double)), ("Y3D", typeof(double)), ("Z3D", typeof(double)))
            {
            }

            public TrackPointsRow NewTrackPointsRow() { return (TrackPointsRow)NewRow(); }
            /// <summary>
            /// As with tracks, the track named by TrackId must already be in Tracks when the point
            /// is added.
            /// </summary>
            public void AddTrackPointsRow(TrackPointsRow row) { Rows.Add(row); }
        }

        public class TrackPointsRow : TrackGeoRow
        {
            internal TrackPointsRow(DataRowBuilder builder) : base(builder) { }

            public int TrackId { get { return Get<int>("TrackId"); } set { this["TrackId"] = value; } }
            public double Pos { get { return Get<double>("Pos"); } set { this["Pos"] = value; } }
            public double Pos3D { get { return Get<double>("Pos3D"); } set { this["Pos3D"] = value; } }
            public double X3D { get { return Get<double>("X3D"); } set { this["X3D"] = value; } }
            public double Y3D { get { return Get<double>("Y3D"); } set { this["Y3D"] = value; } }
            public double Z3D { get { return Get<double>("Z3D"); } set { this["Z3D"] = value; } }
        }

        public class MeasureModesDataTable : TrackGeoTable<MeasureModesRow>
        {
            /// <summary>
            /// FileId links each measure mode to its file through FK_Files_MeasureModes, so the
            /// modes are deleted with the file. RefAxeDx, RefAxeDy and UKompens are plain ints, and
            /// the offsets are doubles.
            /// </summary>
            public MeasureModesDataTable() : base("MeasureModes", b => new MeasureModesRow(b),
                ("FileId", typeof(int)), ("Name", typeof(string)), ("NameDx", typeof(string)), ("NameDy", typeof(string)),
                ("RefAxeDx", typeof(int)), ("RefAxeDy", typeof(int)), ("UKompens", typeof(int)),
                ("OffsetL", typeof(double)), ("OffsetDx", typeof(double)), ("OffsetDy", typeof(double)))
            {
            }

            public MeasureModesRow NewMeasureModesRow() { return (MeasureModesRow)NewRow(); }
            public void AddMeasureModesRow(MeasureModesRow row) { Rows.Add(row); }
        }

        public class MeasureModesRow : TrackGeoRow
        {
            internal MeasureModesRow(DataRowBuilder builder) : base(builder) { }

            public int FileId { get { return Get<int>("FileId"); } set { this["FileId"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public string NameDx { get { return Get<string>("NameDx"); } set { this["NameDx"] = value; } }
            public string NameDy { get { return Get<string>("NameDy"); } set { this["NameDy"] = value; } }
            public int RefAxeDx { get { return Get<int>("RefAxeDx"); } set { this["RefAxeDx"] = value; } }
            public int RefAxeDy { get { return Get<int>("RefAxeDy"); } set { this["RefAxeDy"] = value; } }
            public int UKompens { get { return Get<int>("UKompens"); } set { this["UKompens"] = value; } }
            public double OffsetL { get { return Get<double>("OffsetL"); } set { this["OffsetL"] = value; } }
            public double OffsetDx { get { return Get<double>("OffsetDx"); } set { this["OffsetDx"] = value; } }
            public double OffsetDy { get { return Get<double>("OffsetDy"); } set { this["OffsetDy"] = value; } }
            /// <summary>
            /// OffsetL is the only measure mode field with a null test; the other getters throw on
            /// unset columns.
            /// </summary>
            public bool IsOffsetLNull() { return IsNull("OffsetL"); }
        }
    }

    /// <summary>
    /// Status of a geometry element (Horizontals.Status); OK is the current element, as
    /// TrackGeoModelHorizontalStatus.Current.
    /// </summary>
    public enum TrackGeoModelGeoStatus
    {
        /// <summary>
        /// Stored as an int, so a current horizontal has Status 0.
        /// </summary>
        OK = 0,
    }

    /// <summary>
    /// Coordinate system of a track (Tracks.RefSys); Rechts is the Swiss easting/northing system,
    /// as TrackGeoModelTrackRefSys.CH1903.
    /// </summary>
    public enum TrackGeoModelGeoSys
    {
        /// <summary>
        /// Stored in Tracks.RefSys as 1.
        /// </summary>
        Rechts = 1,
    }

    /// <summary>
    /// Height reference of a track (Tracks.VerticalRef), as TrackGeoModelTrackVerticalRef.lowerRail.
    /// </summary>
    public enum TrackGeoVerticalPos
    {
        /// <summary>
        /// Stored in Tracks.VerticalRef as 1.
        /// </summary>
        UnterkanteSchiene = 1,
    }

    /// <summary>
    /// Kind of a vertical element (Verticals.Type). Calculator3D reads that column as a
    /// TrackGeoModelGeoType, so a break point is LIN and a curve is KONVEX.
    /// </summary>
    public enum TrackGeoSlopeType
    {
        /// <summary>
        /// Stored as Type 0 in a Verticals row.
        /// </summary>
        Knickpkt = 0,

        /// <summary>
        /// Stored as Type 1 in a Verticals row.
        /// </summary>
        Kurve = 1,
    }

    /// <summary>
    /// Kind of a cant element (Cants.Type), valued as the HST cant codes: Gerade as Line, Rampe as
    /// Klotoid.
    /// </summary>
    public enum TrackGeoCantType
    {
        /// <summary>
        /// Stored as Type 0 in a Cants row.
        /// </summary>
        Gerade = 0,

        /// <summary>
        /// Stored as Type 2; no member has value 1, so a Cants Type of 1 casts to an unnamed
        /// TrackGeoCantType value.
        /// </summary>
        Rampe = 2,
    }
}
