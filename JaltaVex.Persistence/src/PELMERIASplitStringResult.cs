/*
 * Holds one row of a LINQ to SQL result: a database-generated int id and a part string of up to 50
 * characters. Each setter stores a value only when it differs from the current one, and no change
 * notifications are raised.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    public class PELMERIASplitStringResult
    {

        private int _id;

        private string _part;

        public PELMERIASplitStringResult()
        {

        }

        /// <summary>
        /// AutoSync.Always makes LINQ to SQL read the identity back after both inserts and updates,
        /// so id always follows the database value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_part", DbType = "VarChar(50)")]
        public string part
        {
            get
            {
                return this._part;
            }
            set
            {
                if ((this._part != value))
                {
                    this._part = value;
                }
            }
        }
    }
}
