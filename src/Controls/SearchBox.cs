namespace Winformation.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class SearchBox : UserControl
    {
        public delegate void SearchEventHandler(string searchtext);

        /// <summary>
        /// Raised with the box's text as the user types.
        /// </summary>
        public event SearchEventHandler Searching;

        /// <summary>
        /// Raised after the user has emptied the box with the clear button or Esc.
        /// </summary>
        public event EventHandler SearchCleared;

        /// <summary>
        /// Variables
        /// </summary>
        private TextBox textSearch;
        private Button buttonClear;
        private IContainer components;
        private bool silent;

        public SearchBox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Empties the box and raises neither event.
        /// </summary>
        public void ClearSearch()
        {
            this.silent = true;
            this.textSearch.Text = string.Empty;
            this.silent = false;
        }

        /// <summary>
        /// The user's clear: the whole list comes back through Searching with an empty text, then
        /// SearchCleared tells that the search is over.
        /// </summary>
        private void ClearByUser()
        {
            this.ClearSearch();
            this.Searching?.Invoke(string.Empty);
            this.SearchCleared?.Invoke(this, EventArgs.Empty);
        }

        private void textSearch_TextChanged(object sender, EventArgs e)
        {
            if (!this.silent)
            {
                this.Searching?.Invoke(this.textSearch.Text);
            }
        }

        private void textSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.SuppressKeyPress = true;
                this.ClearByUser();
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.ClearByUser();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textSearch = new TextBox();
            this.buttonClear = new Button();
            this.SuspendLayout();
            // 
            // textSearch
            // 
            this.textSearch.BackColor = Color.FromArgb(46, 46, 46);
            this.textSearch.BorderStyle = BorderStyle.FixedSingle;
            this.textSearch.Dock = DockStyle.Fill;
            this.textSearch.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textSearch.ForeColor = Color.White;
            this.textSearch.Name = "textSearch";
            this.textSearch.TabIndex = 0;
            this.textSearch.TextChanged += new EventHandler(this.textSearch_TextChanged);
            this.textSearch.KeyDown += new KeyEventHandler(this.textSearch_KeyDown);
            // 
            // buttonClear
            // 
            this.buttonClear.Cursor = Cursors.Hand;
            this.buttonClear.Dock = DockStyle.Right;
            this.buttonClear.FlatAppearance.BorderSize = 0;
            this.buttonClear.FlatAppearance.MouseOverBackColor = Color.FromArgb(108, 108, 108);
            this.buttonClear.FlatStyle = FlatStyle.Flat;
            this.buttonClear.ForeColor = Color.White;
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new Size(24, 24);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.TabStop = false;
            this.buttonClear.Text = "×";
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // SearchBox
            // 
            this.Controls.Add(this.textSearch);
            this.Controls.Add(this.buttonClear);
            this.Name = "SearchBox";
            this.Size = new Size(252, 24);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
