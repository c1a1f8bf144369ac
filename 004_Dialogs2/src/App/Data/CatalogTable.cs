/*
 * Binds the shared key-based table helpers to one table name and key column.
 */
namespace App.Data
{
    using App.Strings;
    using Dialogs2;

    internal class CatalogTable : TableAccessBase
    {
        public CatalogTable()
        {
            base.TableName = StringTable.jcf();
            base.KeyColumn = StringTable.jcg();
        }
    }
}
