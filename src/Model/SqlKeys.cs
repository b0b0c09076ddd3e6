/*
 * String constants shared by the form helper and the data-access layer: Hashtable keys naming the
 * SQL action and table, the values those keys take, and the column names of the condition table.
 */
namespace Model
{
    public class SqlKeys
    {
        public const string CommandKey = "SQL_COMMVVV";
        public const string _sql_one = "sql_one";
        public const string _sql_exists = "sql_exists";
        public const string _dt = "dt";
        public const string _pro_return1true_one = "pro_return1true_one";
        public const string _update_int = "update_int";
        public const string _update_tran= "update_tran";
        public const string NameKey = "SQLNAME_VVV";
        public const string TypeKey = "SQLTYPE_VVV";
        public const string SqlTypeValue = "sql";
        public const string _SQL_TYPEPROVVV = "pro";


        public const string ReturnTableKey = "DATATABLE_VVV";

        /// <summary>
        /// Key under which webcomm.update_sl stores the requested action; SQL_SELECT, SQL_UPDATE,
        /// SQL_INSERT and SQL_DELETE are the values it takes.
        /// </summary>
        public const string SqlKey = "SQL_VVV";
        public const string SQL_SELECT = "SQL_SELECT";
        public const string SQL_UPDATE = "SQL_UPDATE";
        public const string SQL_INSERT = "SQL_INSERT";
        public const string SQL_DELETE = "SQL_DELETE";
        public const string SQL_TableName_VVV = "SQL_TableName_VVV";
        public const string SQL_WHERETABLE_VVV = "SQL_WHERETABLE_VVV";
        /// <summary>
        /// ID of the child container whose controls webcomm.update_sl reads as the conditions of an
        /// update.
        /// </summary>
        public const string SQL_DIV_WHEREID_VVV = "SQL_DIV_WHEREID_VVV";
        public const string KeyValueKey = "SQL_KEYVALUE_VVV";

        public const string KeyColumnKey = "SQL_KEY_VVV";
        public const string SELECT_KEY_VVV = "SELECT_KEY_VVV";
        public const string UpdateKeyName = "SQL_UPKEY_VVV";
        public const string UpdateKeyValueKey = "SQL_UPKEYVALUE_VVV";
        /// <summary>
        /// Column names of the condition table; webcomm.where writes rows through these, while
        /// where_datatable spells the same names literally, so both must change together.
        /// </summary>
        public const string WHERE_KEY_VVV = "key";
        public const string WHERE_VALUE_VVV = "value";
        public const string WHERE_OP_VVV = "op";
        public const string WHERE_TYPE_VVV = "type";
        public const string WHERE_LEVEL_VVV = "level";

    }

}
