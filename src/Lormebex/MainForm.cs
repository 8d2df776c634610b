/*
 * The main window. It creates the Ciaza10 module, connects the module's control to its data, fills
 * the controls from that data, and adds one tab for each page the control supplies. The print
 * button copies the edited values back into the module, renders them, and opens a print preview.
 * Closing the form disposes the module. The static GetDodDane and SetDodDane copy the referring
 * doctor and summary fields between those pages and a data module.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lormebex.Ciaza.Ciaza10;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex
{
	public class MainForm : Form
	{
		public TabControl Zakladki;
		public Button DrukujButton;

		internal Ciaza10Module module;

		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			InitializeComponent();

			module = new Ciaza10Module();
			((IDataControl)module.Control).ConnectData(module.Data);
			module.SetData();
			module.SetProperty("om", new Hashtable());
			Text = module.ToString();
			IAbstractControl strony = (IAbstractControl)module.Control;
			Control[] pages = strony.GetPages();
			string[] names = strony.GetNames();
			// Pages and names are paired by index, so GetNames must return at least as many
			// entries as GetPages.
			for(int i = 0; i < pages.Length; i++)
			{
				TabPage zakladka = new TabPage(names[i]);
				// AutoScroll lets a page larger than the tab be scrolled instead of clipped.
				zakladka.AutoScroll = true;
				zakladka.Controls.Add(pages[i]);
				Zakladki.TabPages.Add(zakladka);
			}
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
			this.Zakladki = new TabControl();
			this.DrukujButton = new Button();
			this.SuspendLayout();
			this.Zakladki.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Zakladki.Location = new Point(0, 0);
			this.Zakladki.Name = "Zakladki";
			this.Zakladki.Size = new Size(800, 660);
			this.Zakladki.TabIndex = 0;
			this.DrukujButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.DrukujButton.Location = new Point(712, 668);
			this.DrukujButton.Name = "DrukujButton";
			this.DrukujButton.Size = new Size(80, 24);
			this.DrukujButton.TabIndex = 1;
			this.DrukujButton.Text = "Drukuj";
			this.DrukujButton.Click += new EventHandler(this.DrukujButton_Click);
			this.ClientSize = new Size(800, 700);
			this.Controls.Add(this.Zakladki);
			this.Controls.Add(this.DrukujButton);
			this.Name = "MainForm";
			this.ResumeLayout(false);
		}

		internal Render Raport()
		{
			// GetData runs first so the report shows what is currently on screen, not the values
			// stored earlier.
			module.GetData();
			return module.Data.FillRender(new Render());
		}

		private void DrukujButton_Click(object sender, EventArgs e)
		{
			using(PrintPreviewDialog podglad = new PrintPreviewDialog())
			{
				Render render = Raport();
				render.DocumentName = Text;
				podglad.Document = render;
				podglad.Size = new Size(800, 700);
				// Podgląd wydruku w Mono nie drukuje sam: jego pierwszy przycisk ("Print") drukuje tu
				foreach(Control c in podglad.Controls)
				{
					ToolBar pasek = c as ToolBar;
					if(pasek != null)
						pasek.ButtonClick += delegate(object s, ToolBarButtonClickEventArgs a)
						{
							// Only the first toolbar button prints; StandardPrintController prints
							// without a progress dialog.
							if(pasek.Buttons.IndexOf(a.Button) == 0)
							{
								render.PrintController = new StandardPrintController();
								render.Print();
							}
						};
				}
				podglad.ShowDialog(this);
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Disposes the module's control along with the module.
			module.Dispose(true);
			base.OnFormClosed(e);
		}

		#region Dodatkowe dane

		public static void GetDodDane(AbstractDataModule data, Control control)
		{
			// The two type checks are independent, and a control of neither type is left
			// unchanged.
			if(control is Common.Page1)
			{
				data[Ciaza10DataModule.LEKARZEKIER] = ((Common.Page1)control).Opis.LekarzKierujacy.Text;
			}
			if(control is PageSuma)
			{
				PageSuma page = (PageSuma)control;
				data[Ciaza10DataModule.WNIOSKI] = page.Wnioski.Text;
				data[Ciaza10DataModule.INNEMATERIALY] = page.InneMaterialy.Text;
				data[Ciaza10DataModule.LEKARZEKONS] = page.LekarzKonsultujacy.Text;
				data[Ciaza10DataModule.INNE] = page.Inne.Text;
			}
		}

		public static void SetDodDane(AbstractDataModule data, Control control)
		{
			if(control is Common.Page1)
			{
				((Common.Page1)control).Opis.LekarzKierujacy.Text = data.GetString(Ciaza10DataModule.LEKARZEKIER);
			}
			if(control is PageSuma)
			{
				PageSuma page = (PageSuma)control;
				page.Wnioski.Text = data.GetString(Ciaza10DataModule.WNIOSKI);
				page.InneMaterialy.Text = data.GetString(Ciaza10DataModule.INNEMATERIALY);
				page.LekarzKonsultujacy.Text = data.GetString(Ciaza10DataModule.LEKARZEKONS);
				page.Inne.Text = data.GetString(Ciaza10DataModule.INNE);
			}
		}

		#endregion
	}
}
