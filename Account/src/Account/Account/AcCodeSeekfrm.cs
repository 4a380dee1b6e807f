/*
 * Shows a searchable pick list of account codes and hands the chosen row back through static
 * fields. Each key released in the search box reruns AccountFunction.accodeSelect with the box's
 * text and rebinds the grid. Enter in the grid, Enter in the search box, a double-click or any
 * other close all end in one call to Data(). Data() copies the current row's code and particular,
 * looks up bank and subledger for that code, and stores them for the caller to read after the form
 * has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Account.Account
{
  public class  AcCodeSeekfrm : System.Windows.Forms.Form
  {
		/// <summary>
		/// Static, so the last pick outlives the form and is shared by every instance until the
		/// next close overwrites it.
		/// </summary>
		public static int ac_code1 ;
		public static string searchtext ;
		public static string particular ;
		public static string bank;
		public static string subledger;
		/// <summary>
		/// Set only by Enter in the grid, so FormClosed skips a second Data() call for that same
		/// close.
		/// </summary>
		bool closebyenter = false ;

		private Panel panel1;
		private TextBox txtsearch;
		private DataGridView dataGridView1;
		private DataGridViewTextBoxColumn ac_code;
		private DataGridViewTextBoxColumn Particular;
		private DataGridViewTextBoxColumn ref_code;
		private DataGridViewTextBoxColumn sbname;
		private IContainer components = null;

    public         AcCodeSeekfrm()
    {
      InitializeComponent();
    }

		private void AcCodeSeekfrm_Load(object sender, System.EventArgs e)
		{
			// Keeps only the four designer columns, which are matched to the source by
			// DataPropertyName.
			dataGridView1.AutoGenerateColumns = false ;
			refreshqry();

		}

		private void refreshqry()
		{					
			dataGridView1.DataSource = AccountFunction.accodeSelect(txtsearch.Text);	
		}



		/// <summary>
		/// Fires on every key release, including arrows and Enter, so each one runs the query
		/// again.
		/// </summary>
		private void txtsearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			refreshqry();
		}

		private void Data() 
		{
		
			// An empty grid with no current cell, or a code that is not an int, lands in the
			// catch. The catch zeroes ac_code1 and blanks particular, searchtext, bank and subledger.
			try 
			{
				ac_code1 = (int)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["ac_code"].Value ;
				particular  =(string)dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells["particular"].Value ;
				// bank and subledger come from a second lookup by the code as a string, not from
				// the grid row.
				AccountFunction.tblac_code ac = AccountFunction.sp_accodeselectById(ac_code1.ToString()) ;
			  bank =	ac.bank;
				subledger = ac.subledger;
			  searchtext = txtsearch.Text ;
			}
			catch 
			{
				ac_code1 = 0;
				particular ="";
				searchtext ="";
				bank = "";
				subledger = "";
			
			}
		
		}

		private void txtsearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Closing here leaves FormClosed to run Data(), so the pick is whatever row is current
			// in the grid.
			if ((e.KeyData == System.Windows.Forms.Keys.Return))	
			
				this.Close();

			// Moves focus to the grid so arrow keys change the current row and Enter there selects
			// it.
			if ((e.KeyData == System.Windows.Forms.Keys.Down))	
			
				dataGridView1.Focus() ;
		}

		private void dataGridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyData == System.Windows.Forms.Keys.Return)) 
			{
				closebyenter = true ;
				Data() ;
				this.Close() ;
				
			}


		}

		private void AcCodeSeekfrm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Covers closes by Enter in the search box, by a double-click, or by the window's
			// close button.
			if (closebyenter == false)
			{
				Data() ;
			}
		}

		private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			this.Close() ;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panel1 = new Panel();
			this.txtsearch = new TextBox();
			this.dataGridView1 = new DataGridView();
			this.ac_code = new DataGridViewTextBoxColumn();
			this.Particular = new DataGridViewTextBoxColumn();
			this.ref_code = new DataGridViewTextBoxColumn();
			this.sbname = new DataGridViewTextBoxColumn();
			this.panel1.SuspendLayout();
			((ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtsearch);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(867, 27);
			this.panel1.TabIndex = 0;
			// 
			// txtsearch
			// 
			this.txtsearch.Location = new Point(4, 4);
			this.txtsearch.Name = "txtsearch";
			this.txtsearch.Size = new Size(858, 20);
			this.txtsearch.TabIndex = 0;
			this.txtsearch.KeyDown += new KeyEventHandler(this.txtsearch_KeyDown);
			this.txtsearch.KeyUp += new KeyEventHandler(this.txtsearch_KeyUp);
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
				this.ac_code,
				this.Particular,
				this.ref_code,
				this.sbname});
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.Location = new Point(0, 27);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.Size = new Size(867, 349);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
			// 
			// ac_code
			// 
			this.ac_code.DataPropertyName = "ac_code";
			this.ac_code.HeaderText = "Ac Code";
			this.ac_code.Name = "ac_code";
			this.ac_code.ReadOnly = true;
			// 
			// Particular
			// 
			this.Particular.DataPropertyName = "particular";
			this.Particular.HeaderText = "Particular";
			this.Particular.Name = "Particular";
			this.Particular.ReadOnly = true;
			this.Particular.Width = 300;
			// 
			// ref_code
			// 
			this.ref_code.DataPropertyName = "ref_code";
			this.ref_code.HeaderText = "Ref Code";
			this.ref_code.Name = "ref_code";
			this.ref_code.ReadOnly = true;
			// 
			// sbname
			// 
			this.sbname.DataPropertyName = "sbname";
			this.sbname.HeaderText = "Sub Group";
			this.sbname.Name = "sbname";
			this.sbname.ReadOnly = true;
			this.sbname.Width = 300;
			// 
			// AcCodeSeekfrm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(867, 376);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.panel1);
			this.Name = "AcCodeSeekfrm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Account Code";
			this.FormClosed += new FormClosedEventHandler(this.AcCodeSeekfrm_FormClosed);
			this.Load += new EventHandler(this.AcCodeSeekfrm_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
		}
  }
}
