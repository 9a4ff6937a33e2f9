// Stand-in for the Dynamics 365 host: a query made from an AOT query (the model's AxQuery resource) or from a packed query, and Query.pack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class Query
    {
        /// <summary>
        /// new Query(source): source is the name of an AOT query, read from AxQuery/NAME.txt (one "DataSource=Table" line per
        /// data source), another query, or a query packed by pack().
        /// </summary>
        public Query(object _source)
        {
            if (_source is object[] packed) Unpack(packed);
            else if (_source is Query other) Unpack(other.pack());
            else if (_source is string name) LoadAotQuery(name);
        }

        /// <summary>The query as a container: its data sources by table name, each with its ranges (field name, value, status).</summary>
        public object[] pack()
        {
            var packed = new List<object> { 1, DataSources.Count };
            foreach (var dataSource in DataSources)
            {
                packed.Add(Ids.TableName(dataSource.table()));
                packed.Add(dataSource.Ranges.Count);
                foreach (var range in dataSource.Ranges)
                {
                    packed.Add(Ids.FieldName(dataSource.table(), range.field()));
                    packed.Add(range.value());
                    packed.Add(range.status());
                }
            }
            return packed.ToArray();
        }

        private void Unpack(object[] packed)
        {
            int i = 1;
            int dataSourceCount = CastHelper.ObjectToInt(packed[i++]);
            for (int d = 0; d < dataSourceCount; d++)
            {
                int tableId = PredefinedFunctions.Tablename2id(CastHelper.ObjectToString(packed[i++]));
                var dataSource = this.addDataSource(tableId);
                int rangeCount = CastHelper.ObjectToInt(packed[i++]);
                for (int r = 0; r < rangeCount; r++)
                {
                    var range = dataSource.addRange(PredefinedFunctions.Fieldname2id(tableId, CastHelper.ObjectToString(packed[i++])));
                    range.value(CastHelper.ObjectToString(packed[i++]));
                    range.status(CastHelper.ObjectToInt(packed[i++]));
                }
            }
        }

        private void LoadAotQuery(string name)
        {
            string file = ModelResources.Files("AxQuery", name + ".txt").FirstOrDefault();
            if (file == null)
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Query %1 does not exist.", name)));
            foreach (var line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), "DataSource", StringComparison.OrdinalIgnoreCase))
                    this.addDataSource(PredefinedFunctions.Tablename2id(line.Substring(eq + 1).Trim()));
            }
        }
    }
}
