/*
 * Builds Firebird data adapters around a select, taken either from query text plus a connection or
 * from a ready command. The full variants copy builder-generated insert, update and delete
 * commands onto the adapter so that a later Update can write rows back. The select-only variants
 * attach a builder but assign none of these commands.
 */
using FirebirdSql.Data.FirebirdClient;

namespace ProgramKierowcyTirFB
{
    public class DataAdapterConstr
    {
        public DataAdapterConstr()
        {
        }

        /// <summary>
        /// The builder derives the write statements from the select's result schema, so the query
        /// should read from a single table that has a key column.
        /// </summary>
        public FbDataAdapter DataAdapterObjConstruct(string selectQuery, FbConnection connectionObj)
        {
            FbCommand cmdObj = new FbCommand(selectQuery, connectionObj);
            FbDataAdapter dataAdapterObj = new FbDataAdapter(cmdObj);
            FbCommandBuilder cmdBuilderObj = new FbCommandBuilder(dataAdapterObj);
            dataAdapterObj.InsertCommand = cmdBuilderObj.GetInsertCommand();
            dataAdapterObj.UpdateCommand = cmdBuilderObj.GetUpdateCommand();
            dataAdapterObj.DeleteCommand = cmdBuilderObj.GetDeleteCommand();
            return dataAdapterObj;
        }

        /// <summary>
        /// The given command, with whatever connection and parameters it already holds, becomes the
        /// adapter's select.
        /// </summary>
        public FbDataAdapter DataAdapterObjConstruct(FbCommand fbCommand)
        {
            FbDataAdapter dataAdapterObj = new FbDataAdapter(fbCommand);
            FbCommandBuilder cmdBuilderObj = new FbCommandBuilder(dataAdapterObj);
            dataAdapterObj.InsertCommand = cmdBuilderObj.GetInsertCommand();
            dataAdapterObj.UpdateCommand = cmdBuilderObj.GetUpdateCommand();
            dataAdapterObj.DeleteCommand = cmdBuilderObj.GetDeleteCommand();
            return dataAdapterObj;
        }

        public FbDataAdapter DataAdapterObjConstructSelectOnly(string selectQuery, FbConnection connectionObj)
        {
            FbCommand cmdObj = new FbCommand(selectQuery, connectionObj);
            FbDataAdapter dataAdapterObj = new FbDataAdapter(cmdObj);
            // The builder is linked to the adapter, but none of its commands are assigned.
            FbCommandBuilder cmdBuilderObj = new FbCommandBuilder(dataAdapterObj);
            return dataAdapterObj;
        }

        public FbDataAdapter DataAdapterObjConstructSelectOnly(FbCommand fbCommand)
        {
            FbDataAdapter dataAdapterObj = new FbDataAdapter(fbCommand);
            FbCommandBuilder cmdBuilderObj = new FbCommandBuilder(dataAdapterObj);
            return dataAdapterObj;
        }
    }
}
