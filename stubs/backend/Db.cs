// The stand-in back end's tables: loaded from seed/*.xml (one DataSet file per service, every column a
// string), then kept in the data file, which is written again after each change.
using System;
using System.Data;
using System.IO;

namespace Backend
{
    public class Db
    {
        readonly string dataPath;
        public readonly DataSet Data = new DataSet("Backend");

        public Db(string seedDir, string dataPath)
        {
            this.dataPath = dataPath;
            if (File.Exists(dataPath))
                Data.ReadXml(dataPath, XmlReadMode.ReadSchema);
            // Seed tables that the data file does not hold yet are added to it.
            foreach (string f in Directory.GetFiles(seedDir, "*.xml"))
            {
                DataSet seed = new DataSet();
                seed.ReadXml(f, XmlReadMode.InferSchema);
                foreach (DataTable t in seed.Tables)
                {
                    if (Data.Tables.Contains(t.TableName)) continue;
                    foreach (DataColumn c in t.Columns) c.ColumnMapping = MappingType.Element;
                    Data.Merge(t, false, MissingSchemaAction.Add);
                }
            }
        }

        public DataTable this[string table] { get { return Data.Tables[table]; } }

        public void Save()
        {
            Data.WriteXml(dataPath, XmlWriteMode.WriteSchema);
        }

        // A DataSet holding a copy of the given rows, as Tables[0] named tableName.
        public static DataSet Result(string tableName, DataTable shape, System.Collections.Generic.IEnumerable<DataRow> rows)
        {
            DataTable t = shape.Clone();
            t.TableName = tableName;
            foreach (DataRow r in rows) t.ImportRow(r);
            DataSet ds = new DataSet("NewDataSet");
            ds.Tables.Add(t);
            return ds;
        }
    }
}
