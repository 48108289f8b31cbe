/*
 * Collects ranking settings (a sort type, a start and end value, and a row and column count) and
 * hands them back through public fields. Fields already set when the form loads are copied into
 * the controls by Load. btn_Add_Click validates the input, writes the fields back and closes.
 * btn_Exit closes without writing. Every close ends in Frm_Sort_FormClosed, which calls
 * CloseDropDown on _iwfes, so _iwfes must be set before any close.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MelvoRio
{
    public partial class Frm_Ranking : Form
    {
        /// <summary>
        /// -1, an empty string and 0 mark a field as unset. Load skips unset fields, so the
        /// designer defaults stay: start 1, end 20, 4 rows and 5 columns.
        /// </summary>
        public int type = -1;
        public string start = string.Empty;
        public string end = string.Empty;
        public int row = 0;
        public int column = 0;

        public Frm_Ranking()
        {
            InitializeComponent();
            // With TopLevel false the form can be placed inside another control or drop-down
            // instead of opening as its own window.
            this.TopLevel = false;
        }

        /// <summary>
        /// Must be assigned before the form closes, because Frm_Sort_FormClosed calls CloseDropDown
        /// on it without a null check.
        /// </summary>
        public System.Windows.Forms.Design.IWindowsFormsEditorService _iwfes;

        private void Frm_Sort_Load(object sender, EventArgs e)
        {
            // The type is restored first. A change of index runs cbo_type_SelectedIndexChanged,
            // which clears both lists and their text, so restoring start and end before it would
            // wipe them.
            if (type != -1)
            {
                cbo_type.SelectedIndex = type;
            }
            if (start != string.Empty)
            {
                cbo_start.Text = start;
            }
            if (end != string.Empty)
            {
                cbo_end.Text = end;
            }
            // A saved 0 counts as unset, so 0 rows or columns is never restored. Values above the
            // Maximum of 10 make the NumericUpDown.Value setter throw.
            if (row != 0)
            {
                nud_row.Value = row;
            }
            if (column != 0)
            {
                nud_column.Value = column;
            }
            // Fills 1 to 60 only when no type was restored; a restored type keeps the lists that
            // cbo_type_SelectedIndexChanged built for it.
            if (type == -1)
            {
                cbo_start.Items.Clear();
                cbo_end.Items.Clear();
                for (int i = 1; i <= 60; i++)
                {
                    cbo_start.Items.Add(i);
                    cbo_end.Items.Add(i);
                }
            }
        }

        /// <summary>
        /// Rebuilds the start and end choices for the chosen type and clears any typed text. Index
        /// 0 lists 1 to 60, and index 1 lists the letters A to Z (codes 65 to 90). Index 3 relabels
        /// the boxes and offers only A, B and C for the end. Indices 2 and 4 leave both lists empty
        /// for free entry.
        /// </summary>
        private void cbo_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbo_start.Items.Clear();
            cbo_start.Text = "";
            cbo_end.Items.Clear();
            cbo_end.Text = "";
            if (cbo_type.SelectedIndex == 0)
            {
                for (int i = 1; i <= 60; i++)
                {
                    cbo_start.Items.Add(i);
                    cbo_end.Items.Add(i);
                }
                label4.Text = "Start";
                label5.Text = "End";
            }
            else if (cbo_type.SelectedIndex == 1)
            {
                for (int i = 65; i <= 90; i++)
                {
                    cbo_start.Items.Add((char)i);
                    cbo_end.Items.Add((char)i);
                }
                label4.Text = "Start";
                label5.Text = "End";
            }
            else if (cbo_type.SelectedIndex == 3)
            {
                label4.Text = "Parent Id";
                label5.Text = "Current Category";
                cbo_end.Items.Add("A");
                cbo_end.Items.Add("B");
                cbo_end.Items.Add("C");
            }
        }

        /// <summary>
        /// Start is checked before end, so when both are empty only the start warning shows. On
        /// success the values are copied to the public fields before Close. Row and column are cast
        /// from decimal, and the spinners hold whole numbers.
        /// </summary>
        private void btn_Add_Click(object sender, EventArgs e)
        {
            if (cbo_start.Text == string.Empty)
            {
                MessageBox.Show("Start content is empty!", "T-Scale Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbo_start.Focus();
            }
            else if (cbo_end.Text == string.Empty)
            {
                MessageBox.Show("End content is empty!", "T-Scale Information", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbo_end.Focus();
            }
            else
            {
                type = cbo_type.SelectedIndex;
                start = cbo_start.Text;
                end = cbo_end.Text;
                row = (int)nud_row.Value;
                column = (int)nud_column.Value;
                Close();
            }
        }

        private void Frm_Sort_FormClosed(object sender, FormClosedEventArgs e)
        {
            _iwfes.CloseDropDown();
        }

        /// <summary>
        /// Closes without touching the fields, so they keep the values Load was given.
        /// </summary>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
