/*
 * Describes one grid column: its order, name, header text, bound data member, width, colours,
 * visibility, type, optional combo list and read-only flag. Each public property writes its
 * private backing field and then raises PropertyChanged with its own name. Listeners that
 * subscribe to the event hear about every later assignment. Assignments made inside a constructor
 * happen before any subscription, so they raise nothing.
 */
using System.ComponentModel;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace CustomGrid
{
    public class GridColumnDO : INotifyPropertyChanged
    {
        private int _Order;
        private string _ColumnName;
        private string _ColumnHeader;
        private string _DataMember;
        private int _ColumnWidth;
        /// <summary>
        /// Both colours are stored as plain ints, and this class never converts them to or from any
        /// colour type.
        /// </summary>
        private int _ColumnForeColor;
        private int _ColumnBackColor;
        private bool _ColumnVisible;
        private string _ColumnType;
        /// <summary>
        /// May be null. The shorter constructor sets it to null, and so does the parameterless one
        /// by default.
        /// </summary>
        private string[] _ComboData;
        private bool _ColumnReadOnly;

        /// <summary>
        /// Leaves every field at its default: 0 for the ints, null for the strings and array, and
        /// false for the flags.
        /// </summary>
        public GridColumnDO()
        {

        }
        /// <summary>
        /// Each argument is assigned through its property, so every assignment calls
        /// NotifyPropertyChanged. No listener can have subscribed yet, so nothing is raised.
        /// </summary>
        public GridColumnDO(int order, string columnName, string columnHeader, string dataMember, int columnWidth, int columnForeColor, int columnBackColor, bool columnVisible, string columnType, string[] comboData, bool columnReadOnly)
        {
            this.order = order;
            this.columnName = columnName;
            this.columnHeader = columnHeader;
            this.dataMember = dataMember;
            this.columnWidth = columnWidth;
            this.columnForeColor = columnForeColor;
            this.columnBackColor = columnBackColor;
            this.columnVisible = columnVisible;
            this.columnType = columnType;
            this.comboData = comboData;
            this.columnReadOnly = columnReadOnly;
        }
        /// <summary>
        /// Same as the full constructor but without a combo list. It assigns comboData = null
        /// explicitly, which goes through the setter like every other argument.
        /// </summary>
        public GridColumnDO(int order, string columnName, string columnHeader, string dataMember, int columnWidth, int columnForeColor, int columnBackColor, bool columnVisible, string columnType, bool columnReadOnly)
        {
            this.order = order;
            this.columnName = columnName;
            this.columnHeader = columnHeader;
            this.dataMember = dataMember;
            this.columnWidth = columnWidth;
            this.columnForeColor = columnForeColor;
            this.columnBackColor = columnBackColor;
            this.columnVisible = columnVisible;
            this.columnType = columnType;
            this.comboData = null;
            this.columnReadOnly = columnReadOnly;
        }

        /// <summary>
        /// Every setter raises the event even when the new value equals the old one. For example,
        /// setting columnWidth to 120 twice raises two notifications. The string passed matches the
        /// property name exactly, so listeners that look the property up by name will find it.
        /// </summary>
        public int order
        {
            get { return this._Order; }
            set { _Order = value; NotifyPropertyChanged("order"); }
        }
        public string columnName
        {
            get { return this._ColumnName; }
            set { _ColumnName = value; NotifyPropertyChanged("columnName"); }
        }
        public string columnHeader
        {
            get { return this._ColumnHeader; }
            set { _ColumnHeader = value; NotifyPropertyChanged("columnHeader"); }
        }
        public string dataMember
        {
            get { return this._DataMember; }
            set { _DataMember = value; NotifyPropertyChanged("dataMember"); }
        }
        public int columnWidth
        {
            get { return this._ColumnWidth; }
            set { _ColumnWidth = value; NotifyPropertyChanged("columnWidth"); }
        }
        public int columnForeColor
        {
            get { return this._ColumnForeColor; }
            set { _ColumnForeColor = value; NotifyPropertyChanged("columnForeColor"); }
        }
        public int columnBackColor
        {
            get { return this._ColumnBackColor; }
            set { _ColumnBackColor = value; NotifyPropertyChanged("columnBackColor"); }
        }
        public bool columnVisible
        {
            get { return this._ColumnVisible; }
            set { _ColumnVisible = value; NotifyPropertyChanged("columnVisible"); }
        }
        public string columnType
        {
            get { return this._ColumnType; }
            set { _ColumnType = value; NotifyPropertyChanged("columnType"); }
        }
        /// <summary>
        /// Only assigning a new array raises the event. Changing elements of the stored array
        /// leaves the reference the same and goes unnoticed.
        /// </summary>
        public string[] comboData
        {
            get { return this._ComboData; }
            set { _ComboData = value; NotifyPropertyChanged("comboData"); }
        }
        public bool columnReadOnly
        {
            get { return this._ColumnReadOnly; }
            set { _ColumnReadOnly = value; NotifyPropertyChanged("columnReadOnly"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached, passing this object as the
        /// sender.
        /// </summary>
        private void NotifyPropertyChanged(string property)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
    }
}
