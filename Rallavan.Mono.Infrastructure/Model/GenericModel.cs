using System.Data;

namespace Rallavan.Mono.Infrastructure.Model
{
    /// <summary>
    /// The generic DataSet served by the generic repository: one key/value table "Dictonary"
    /// with an auto-increment Id key.
    /// </summary>
    public class GenericModel : DataSet
    {
        public GenericModel()
        {
            DataSetName = "GenericModel";
            Dictonary = new DataTable("Dictonary");
            var id = Dictonary.Columns.Add("Id", typeof(int));
            id.AutoIncrement = true;
            id.AutoIncrementSeed = 1;
            Dictonary.PrimaryKey = new[] { id };
            Dictonary.Columns.Add("Key", typeof(string));
            Dictonary.Columns.Add("Value", typeof(string));
            Tables.Add(Dictonary);
        }

        public DataTable Dictonary { get; private set; }
    }
}
