/*
 * Lays out one page: a bold group box holding a Szyjka control, with an ItemSelector placed above
 * it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza10
{
	public class GPage3 : UserControl
	{
		public GroupBox SzyjkaGroup;

		public ItemSelector SzyjkaSelector;

		public Szyjka Szyjka;

		private Container components;

		public GPage3()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SzyjkaGroup = new GroupBox();
			this.Szyjka = new Szyjka();
			this.SzyjkaSelector = new ItemSelector();
			this.SzyjkaGroup.SuspendLayout();
			this.SuspendLayout();
			this.SzyjkaGroup.Controls.Add(this.Szyjka);
			this.SzyjkaGroup.Controls.Add(this.SzyjkaSelector);
			this.SzyjkaGroup.FlatStyle = FlatStyle.System;
			this.SzyjkaGroup.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 238);
			this.SzyjkaGroup.ForeColor = SystemColors.ActiveCaption;
			this.SzyjkaGroup.Location = new Point(0, -1);
			this.SzyjkaGroup.Name = "SzyjkaGroup";
			this.SzyjkaGroup.Size = new Size(576, 139);
			this.SzyjkaGroup.TabIndex = 0;
			this.SzyjkaGroup.TabStop = false;
			this.SzyjkaGroup.Text = "Szyjka macicy";
			this.Szyjka.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.Szyjka.Location = new Point(8, 31);
			this.Szyjka.Name = "Szyjka";
			this.Szyjka.Size = new Size(557, 101);
			this.Szyjka.TabIndex = 1;
			this.SzyjkaSelector.AllowAddrRemove = true;
			this.SzyjkaSelector.ChildControl = null;
			this.SzyjkaSelector.ChildDataType = null;
			this.SzyjkaSelector.CurrentItem = 0;
			this.SzyjkaSelector.DataList = null;
			this.SzyjkaSelector.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.SzyjkaSelector.ForeColor = SystemColors.ControlText;
			this.SzyjkaSelector.Location = new Point(155, 9);
			this.SzyjkaSelector.MaxItems = 0;
			this.SzyjkaSelector.Name = "SzyjkaSelector";
			this.SzyjkaSelector.NextSelector = null;
			this.SzyjkaSelector.ParentData = null;
			this.SzyjkaSelector.SelectorText = "";
			this.SzyjkaSelector.Size = new Size(176, 16);
			this.SzyjkaSelector.TabIndex = 0;
			this.SzyjkaSelector.UpBorder = 1;
			this.Controls.Add(this.SzyjkaGroup);
			this.Name = "GPage3";
			this.Size = new Size(576, 148);
			this.SzyjkaGroup.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
