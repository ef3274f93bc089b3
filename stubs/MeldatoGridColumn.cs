// Stand-in for the maker's grid column description, which can't be had here.
namespace Meldato.Grid
{
    public class MeldatoGridColumn
    {
        public enum MeldatoGridColumnType
        {
            String,
            Bool,
            Numeric,
            Integer,
            String_Beyound_Borders
        }

        public string Name;
        public string Header = "";
        public int Width;
        public MeldatoGridColumnType Type;
        /// <summary>
        /// Decimals shown in a Numeric column.
        /// </summary>
        public int NumericPrecision;
        /// <summary>
        /// Its value in the selected row is RowKeySelected.
        /// </summary>
        public bool KeyColumn;
        public bool Visible = true;

        public MeldatoGridColumn(string name, int width = 100, MeldatoGridColumnType type = MeldatoGridColumnType.String)
        {
            Name = name;
            Width = width;
            Type = type;
        }
    }
}
