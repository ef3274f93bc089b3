/*
 * Builds the column layout for a grid as an array of MeldatoGridColumn objects in a fixed order.
 * Each column gets a name and either a width or a type, and a hidden integer key column named
 * "row" is added last. GetColumnsDesription fills the array and then sets precision on two numeric
 * columns by their position, so those settings depend on the array order. GetIDColumn supplies
 * that final key column.
 */
using System.Windows.Forms;
using Meldato.Grid;

namespace EvnoRa
{
    class Table_o_Form_Style
    {
        /// <summary>
        /// Each call builds a new array of 25 columns: 24 named data columns plus the key column. A
        /// caller can change the result without affecting later calls.
        /// </summary>
        public MeldatoGridColumn[] GetColumnsDesription()
        {
            // Columns given only a width keep the constructor's default type, and columns given
            // only a type keep its default width.
            MeldatoGridColumn[] columns = new MeldatoGridColumn[] {new MeldatoGridColumn(name:"K020", width:100),
                                                                new MeldatoGridColumn(name:"K021",width:100),
                                                                new MeldatoGridColumn(name:"Q029", width:100),
                                                                new MeldatoGridColumn(name:"Q001_1", width:150),
                                                                new MeldatoGridColumn(name:"K151", width:100),
                                                                new MeldatoGridColumn(name:"Q002_1",width:50),
                                                                new MeldatoGridColumn(name:"H003", type: MeldatoGridColumn.MeldatoGridColumnType.Bool),
                                                                new MeldatoGridColumn(name:"H004", type: MeldatoGridColumn.MeldatoGridColumnType.Bool),
                                                                new MeldatoGridColumn(name:"K040", width:100),
                                                                new MeldatoGridColumn(name:"Q002_2",width:100),
                                                                new MeldatoGridColumn(name:"Q002_3",width:100),
                                                                new MeldatoGridColumn(name:"Q002_4",width:100),
                                                                new MeldatoGridColumn(name:"Q002_5",width:100),
                                                                new MeldatoGridColumn(name:"Q002_6",width:50),
                                                                new MeldatoGridColumn(name:"Q002_7",width:50),
                                                                new MeldatoGridColumn(name:"Q002_8",width:50),
                                                                new MeldatoGridColumn(name:"Q006_1",width:200),
                                                                new MeldatoGridColumn(name:"Q006_2", width:100),
                                                                new MeldatoGridColumn(name:"T090_1", type: MeldatoGridColumn.MeldatoGridColumnType.Numeric),
                                                                new MeldatoGridColumn(name:"T090_2", type: MeldatoGridColumn.MeldatoGridColumnType.Numeric),
                                                                new MeldatoGridColumn(name:"H005", width:50),
                                                                new MeldatoGridColumn(name:"Q003", width:50),
                                                                new MeldatoGridColumn(name:"Q007", type: MeldatoGridColumn.MeldatoGridColumnType.String_Beyound_Borders),
                                                                new MeldatoGridColumn(name:"Q001_3",width:100),
                                                                GetIDColumn()
            };
            // Index 18 is T090_1 and index 19 is T090_2, counting from K020 at 0. Adding or
            // removing a column before them would move this precision onto other columns.
            columns[18].NumericPrecision = 10;
            columns[19].NumericPrecision = 10;

            return columns;
        }

        /// <summary>
        /// Protected and static, so code in derived classes can add the same key column without an
        /// instance.
        /// </summary>
        protected static MeldatoGridColumn GetIDColumn()
        {
            MeldatoGridColumn idcolumn = new MeldatoGridColumn(name: "row", width: 10, type: MeldatoGridColumn.MeldatoGridColumnType.Integer);
            // Marked as the key column so rows can be identified by it, and hidden so it never
            // shows in the grid.
            idcolumn.KeyColumn = true;
            idcolumn.Visible = false;
            return idcolumn;
        }

    }
}
