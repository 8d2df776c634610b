/*
 * Lets the user page through, add and remove the items of a DataList while a single child control
 * edits the current item. Items are numbered from 1, and 0 means no item is shown. Moving away
 * from an item first writes the child control into it (Zapisz), then loads the new item into the
 * control (Pokaz). Odswiez then redraws the counter and enables the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class ItemSelector : UserControl
	{
		public Label LeftButton;
		public Label ItemLabel;
		public Label RightButton;
		public Label PlusButton;
		public Label MinusButton;

		private bool allowAddrRemove = true;
		private int currentItem;
		private int maxItems;
		private int upBorder = 1;
		private string selectorText = "";
		private DataList dataList;

		private System.ComponentModel.Container components = null;

		public ItemSelector()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.LeftButton = new Label();
			this.ItemLabel = new Label();
			this.RightButton = new Label();
			this.PlusButton = new Label();
			this.MinusButton = new Label();
			this.SuspendLayout();
			this.LeftButton.Location = new Point(0, 0);
			this.LeftButton.BorderStyle = BorderStyle.FixedSingle;
			this.LeftButton.Name = "LeftButton";
			this.LeftButton.Size = new Size(16, 16);
			this.LeftButton.TextAlign = ContentAlignment.MiddleCenter;
			this.LeftButton.TabIndex = 0;
			this.LeftButton.Text = "<";
			this.LeftButton.Click += new EventHandler(this.LeftButton_Click);
			this.ItemLabel.Location = new Point(16, 0);
			this.ItemLabel.Name = "ItemLabel";
			this.ItemLabel.Size = new Size(112, 16);
			this.ItemLabel.TabIndex = 1;
			this.ItemLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.RightButton.Location = new Point(128, 0);
			this.RightButton.BorderStyle = BorderStyle.FixedSingle;
			this.RightButton.Name = "RightButton";
			this.RightButton.Size = new Size(16, 16);
			this.RightButton.TextAlign = ContentAlignment.MiddleCenter;
			this.RightButton.TabIndex = 2;
			this.RightButton.Text = ">";
			this.RightButton.Click += new EventHandler(this.RightButton_Click);
			this.PlusButton.Location = new Point(144, 0);
			this.PlusButton.BorderStyle = BorderStyle.FixedSingle;
			this.PlusButton.Name = "PlusButton";
			this.PlusButton.Size = new Size(16, 16);
			this.PlusButton.TextAlign = ContentAlignment.MiddleCenter;
			this.PlusButton.TabIndex = 3;
			this.PlusButton.Text = "+";
			this.PlusButton.Click += new EventHandler(this.PlusButton_Click);
			this.MinusButton.Location = new Point(160, 0);
			this.MinusButton.BorderStyle = BorderStyle.FixedSingle;
			this.MinusButton.Name = "MinusButton";
			this.MinusButton.Size = new Size(16, 16);
			this.MinusButton.TextAlign = ContentAlignment.MiddleCenter;
			this.MinusButton.TabIndex = 4;
			this.MinusButton.Text = "-";
			this.MinusButton.Click += new EventHandler(this.MinusButton_Click);
			this.Controls.Add(this.LeftButton);
			this.Controls.Add(this.ItemLabel);
			this.Controls.Add(this.RightButton);
			this.Controls.Add(this.PlusButton);
			this.Controls.Add(this.MinusButton);
			this.Name = "ItemSelector";
			this.Size = new Size(176, 16);
			this.ResumeLayout(false);
			Odswiez();
		}

		#region Właściwości

		public bool AllowAddrRemove
		{
			get { return allowAddrRemove; }
			set { allowAddrRemove = PlusButton.Visible = MinusButton.Visible = value; }
		}

		public Control ChildControl { get; set; }

		public Type ChildDataType { get; set; }

		public int CurrentItem
		{
			get { return currentItem; }
			// Saving before showing keeps the edits made to the item being left.
			set { Zapisz(); Pokaz(value); }
		}

		public DataList DataList
		{
			get { return dataList; }
			set { dataList = value; Odswiez(); }
		}

		public int MaxItems
		{
			get { return maxItems; }
			set { maxItems = value; Odswiez(); }
		}

		public ItemSelector NextSelector { get; set; }

		public AbstractDataModule ParentData { get; set; }

		public string SelectorText
		{
			get { return selectorText; }
			set { selectorText = value; Odswiez(); }
		}

		public int UpBorder
		{
			get { return upBorder; }
			set { upBorder = value; Odswiez(); }
		}

		#endregion

		public void Connect(Control child, Type type, AbstractDataModule parent, DataList list)
		{
			ChildControl = child;
			ChildDataType = type;
			ParentData = parent;
			dataList = list;
			// Shows item 1 when the list has items, otherwise 0; the item shown before is not
			// saved.
			Pokaz(list != null && list.Count > 0 ? 1 : 0);
		}

		private void Pokaz(int item)
		{
			currentItem = item;
			if(item > 0 && dataList != null)
				dataList[item].SetData(ChildControl);
			Odswiez();
		}

		private void Zapisz()
		{
			if(dataList != null && currentItem > 0 && currentItem <= dataList.Count)
				dataList[currentItem].GetData(ChildControl);
		}

		private void Odswiez()
		{
			// With a list attached, its count overrides any MaxItems value.
			if(dataList != null)
				maxItems = dataList.Count;
			ItemLabel.Text = (selectorText + " " + currentItem + "/" + maxItems).Trim();
			LeftButton.Enabled = currentItem > 1;
			RightButton.Enabled = currentItem < maxItems;
			// Adding is allowed while the count is below UpBorder, so the default of 1 permits a
			// single item.
			PlusButton.Enabled = maxItems < upBorder;
			MinusButton.Enabled = currentItem > 0;
		}

		internal void LeftButton_Click(object sender, EventArgs e)
		{
			if(currentItem > 1)
				CurrentItem = currentItem - 1;
		}

		public void RightButton_Click(object sender, EventArgs e)
		{
			if(currentItem < maxItems)
				CurrentItem = currentItem + 1;
		}

		internal void PlusButton_Click(object sender, EventArgs e)
		{
			if(dataList != null && dataList.Count < upBorder)
			{
				Zapisz();
				// Save first, or edits to the current item would be lost when Pokaz loads the new
				// last item into the control.
				dataList.Add();
				Pokaz(dataList.Count);
			}
		}

		public void MinusButton_Click(object sender, EventArgs e)
		{
			if(dataList != null && currentItem > 0 && currentItem <= dataList.Count)
			{
				// The removed item is not saved. Showing Math.Min(current, Count) keeps the
				// position: removing item 3 of 3 shows item 2, and removing the only item shows 0.
				dataList.Remove(currentItem);
				Pokaz(Math.Min(currentItem, dataList.Count));
			}
		}
	}
}
