/*
 * Grid panel for the profile's OperatorsList. SetDataBindings wraps the list in a new
 * BindingSource and shows its Code values in a single fill column, whose rows the user can edit
 * but not add, delete or resize. EndEdit commits the grid's edit and then the binding source.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration.ControlsEx;

namespace FM10XXConfigurator.Configuration.GSMControls
{
    public class OperatorListUserControl : ConfigurationPanelUserControl, IConfigurationControl
    {
        #region Fields

        private BindingSource _bindingSource;
        private NumberedDataGridView operatorsNumberedDataGridView;
        private DataGridViewTextBoxColumn Code;

        #endregion

        public OperatorListUserControl()
        {
            InitializeComponent();
        }

        #region Overrides

        public override void EndEdit()
        {
            base.EndEdit();
            operatorsNumberedDataGridView.EndEdit();
            // Null until the first SetDataBindings.
            if (_bindingSource != null) { _bindingSource.EndEdit(); }
        }

        protected override void SetDataBindings()
        {
            base.SetDataBindings();
            _bindingSource = new BindingSource(_profile.OperatorsList, string.Empty);
            // Only the designer's Code column is shown; no columns are generated from the list.
            operatorsNumberedDataGridView.AutoGenerateColumns = false;
            operatorsNumberedDataGridView.DataSource = _bindingSource;
        }

        protected override void ClearDataBindings()
        {
            base.ClearDataBindings();
            operatorsNumberedDataGridView.DataSource = null;
        }

        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            operatorsNumberedDataGridView = new NumberedDataGridView();
            Code = new DataGridViewTextBoxColumn();
            mainGroupBox.SuspendLayout();
            ((ISupportInitialize)operatorsNumberedDataGridView).BeginInit();
            SuspendLayout();
            // 
            // mainGroupBox
            // 
            mainGroupBox.Controls.Add(operatorsNumberedDataGridView);
            mainGroupBox.Text = "Operator List";
            // 
            // operatorsNumberedDataGridView
            // 
            operatorsNumberedDataGridView.AllowUserToAddRows = false;
            operatorsNumberedDataGridView.AllowUserToDeleteRows = false;
            operatorsNumberedDataGridView.AllowUserToResizeRows = false;
            operatorsNumberedDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            operatorsNumberedDataGridView.Columns.AddRange(new DataGridViewColumn[] { Code });
            operatorsNumberedDataGridView.Dock = DockStyle.Fill;
            operatorsNumberedDataGridView.MultiSelect = false;
            operatorsNumberedDataGridView.Name = "operatorsNumberedDataGridView";
            operatorsNumberedDataGridView.TabIndex = 0;
            // 
            // Code
            // 
            Code.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Code.DataPropertyName = "Code";
            Code.HeaderText = "Operator Code";
            Code.Name = "Code";
            Code.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // OperatorListUserControl
            // 
            Name = "OperatorListUserControl";
            mainGroupBox.ResumeLayout(false);
            ((ISupportInitialize)operatorsNumberedDataGridView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
