/*
 * A form page that lays out a bordered group of choices and hides or reveals follow-up inputs as
 * the user ticks them. Every reaction is a one-line CheckedChanged handler that sets a dependent
 * control's Enabled flag from the Checked state of its trigger. The handlers never read or write
 * field text. They only gate which fields the user can edit.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Lormebex;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza10
{
	public class Page2 : System.Windows.Forms.UserControl
	{
	public System.Windows.Forms.GroupBox BudowaGroup;
	public System.Windows.Forms.GroupBox MiesniakGroup;
	public System.Windows.Forms.CheckBox MiesniakRadio;
	public Lormebex.Common.ItemSelector MiesniakSelector;
	public System.Windows.Forms.Panel MiesniakiPanel;
	public System.Windows.Forms.CheckBox Najwiekszy;
	private System.Windows.Forms.Label label4;
	private System.Windows.Forms.Label label5;
	private System.Windows.Forms.Label label6;
	private System.Windows.Forms.Label label7;
	public Lormebex.Common.NumericTextBox Srednica;
	public Lormebex.Common.NumericTextBox WymiaryX;
	public Lormebex.Common.NumericTextBox WymiaryY;
	public System.Windows.Forms.TextBox Lokalizacja;
	public System.Windows.Forms.RadioButton DwuroznaRadio;
	public System.Windows.Forms.RadioButton PodwojnaRadio;
	public System.Windows.Forms.CheckBox MiesniakiRadio;
	public System.Windows.Forms.RadioButton PrawidlowaBudowaRadio;
	public System.Windows.Forms.RadioButton SrednicaRadio;
	public System.Windows.Forms.RadioButton WymiaryRadio;
	public Miesniak Miesniak;
		
	public System.Windows.Forms.TextBox Inne;
	public System.Windows.Forms.RadioButton InneRadio;
	public System.Windows.Forms.Panel NajwiekszyPanel;
	private System.Windows.Forms.Label label15;
	public System.Windows.Forms.Panel EchogenPanel;
	public System.Windows.Forms.Panel ObrysTrzonuPanel;
	private System.Windows.Forms.Label label16;
	public System.Windows.Forms.RadioButton radioButton07;
	public System.Windows.Forms.RadioButton radioButton08;
	public System.Windows.Forms.RadioButton radioButton05;
	public System.Windows.Forms.RadioButton radioButton06;
	public System.Windows.Forms.RadioButton radioButton1;
	public Lormebex.Common.NumericTextBox WymiaryZ;
	private System.Windows.Forms.Label label25;
		
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;
		
	/// <summary>
	/// The designer settings fix the starting state. PrawidlowaBudowaRadio, SrednicaRadio,
	/// radioButton06 and radioButton08 start checked, and every dependent panel and group starts
	/// disabled.
	/// </summary>
	public Page2()
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}
	
	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}
	
	#region Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		BudowaGroup = new System.Windows.Forms.GroupBox();
		ObrysTrzonuPanel = new System.Windows.Forms.Panel();
		radioButton07 = new System.Windows.Forms.RadioButton();
		radioButton08 = new System.Windows.Forms.RadioButton();
		label16 = new System.Windows.Forms.Label();
		EchogenPanel = new System.Windows.Forms.Panel();
		radioButton05 = new System.Windows.Forms.RadioButton();
		radioButton06 = new System.Windows.Forms.RadioButton();
		label15 = new System.Windows.Forms.Label();
		MiesniakiRadio = new System.Windows.Forms.CheckBox();
		MiesniakRadio = new System.Windows.Forms.CheckBox();
		InneRadio = new System.Windows.Forms.RadioButton();
		radioButton1 = new System.Windows.Forms.RadioButton();
		PodwojnaRadio = new System.Windows.Forms.RadioButton();
		DwuroznaRadio = new System.Windows.Forms.RadioButton();
		PrawidlowaBudowaRadio = new System.Windows.Forms.RadioButton();
		Inne = new System.Windows.Forms.TextBox();
		MiesniakiPanel = new System.Windows.Forms.Panel();
		NajwiekszyPanel = new System.Windows.Forms.Panel();
		WymiaryZ = new Lormebex.Common.NumericTextBox();
		WymiaryY = new Lormebex.Common.NumericTextBox();
		WymiaryX = new Lormebex.Common.NumericTextBox();
		label25 = new System.Windows.Forms.Label();
		Srednica = new Lormebex.Common.NumericTextBox();
		label7 = new System.Windows.Forms.Label();
		label6 = new System.Windows.Forms.Label();
		WymiaryRadio = new System.Windows.Forms.RadioButton();
		SrednicaRadio = new System.Windows.Forms.RadioButton();
		label5 = new System.Windows.Forms.Label();
		Lokalizacja = new System.Windows.Forms.TextBox();
		label4 = new System.Windows.Forms.Label();
		Najwiekszy = new System.Windows.Forms.CheckBox();
		MiesniakSelector = new Lormebex.Common.ItemSelector();
		MiesniakGroup = new System.Windows.Forms.GroupBox();
		Miesniak = new Lormebex.Ciaza.Ciaza10.Miesniak();
		BudowaGroup.SuspendLayout();
		ObrysTrzonuPanel.SuspendLayout();
		EchogenPanel.SuspendLayout();
		MiesniakiPanel.SuspendLayout();
		NajwiekszyPanel.SuspendLayout();
		MiesniakGroup.SuspendLayout();
		SuspendLayout();
		// 
		// BudowaGroup
		// 
		BudowaGroup.Controls.Add(ObrysTrzonuPanel);
		BudowaGroup.Controls.Add(label16);
		BudowaGroup.Controls.Add(EchogenPanel);
		BudowaGroup.Controls.Add(label15);
		BudowaGroup.Controls.Add(MiesniakiRadio);
		BudowaGroup.Controls.Add(MiesniakRadio);
		BudowaGroup.Controls.Add(InneRadio);
		BudowaGroup.Controls.Add(radioButton1);
		BudowaGroup.Controls.Add(PodwojnaRadio);
		BudowaGroup.Controls.Add(DwuroznaRadio);
		BudowaGroup.Controls.Add(PrawidlowaBudowaRadio);
		BudowaGroup.Controls.Add(Inne);
		BudowaGroup.Controls.Add(MiesniakiPanel);
		BudowaGroup.Controls.Add(MiesniakSelector);
		BudowaGroup.Controls.Add(MiesniakGroup);
		BudowaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
		BudowaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		BudowaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
		BudowaGroup.Location = new System.Drawing.Point(6, 3);
		BudowaGroup.Name = "BudowaGroup";
		BudowaGroup.Size = new System.Drawing.Size(631, 388);
		BudowaGroup.TabIndex = 0;
		BudowaGroup.TabStop = false;
		BudowaGroup.Text = "Budowa";
		// 
		// ObrysTrzonuPanel
		// 
		ObrysTrzonuPanel.Controls.Add(radioButton07);
		ObrysTrzonuPanel.Controls.Add(radioButton08);
		ObrysTrzonuPanel.Location = new System.Drawing.Point(112, 96);
		ObrysTrzonuPanel.Name = "ObrysTrzonuPanel";
		ObrysTrzonuPanel.Size = new System.Drawing.Size(512, 24);
		ObrysTrzonuPanel.TabIndex = 9;
		// 
		// radioButton07
		// 
		radioButton07.FlatStyle = System.Windows.Forms.FlatStyle.System;
		radioButton07.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		radioButton07.ForeColor = System.Drawing.SystemColors.ControlText;
		radioButton07.Location = new System.Drawing.Point(96, 0);
		radioButton07.Name = "radioButton07";
		radioButton07.Size = new System.Drawing.Size(112, 24);
		radioButton07.TabIndex = 1;
		radioButton07.Text = "nierówne";
		// 
		// radioButton08
		// 
		radioButton08.Checked = true;
		radioButton08.FlatStyle = System.Windows.Forms.FlatStyle.System;
		radioButton08.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		radioButton08.ForeColor = System.Drawing.SystemColors.ControlText;
		radioButton08.Location = new System.Drawing.Point(0, 0);
		radioButton08.Name = "radioButton08";
		radioButton08.Size = new System.Drawing.Size(96, 24);
		radioButton08.TabIndex = 0;
		radioButton08.TabStop = true;
		radioButton08.Text = "równe";
		// 
		// label16
		// 
		label16.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		label16.ForeColor = System.Drawing.SystemColors.ControlText;
		label16.Location = new System.Drawing.Point(16, 96);
		label16.Name = "label16";
		label16.Size = new System.Drawing.Size(96, 23);
		label16.TabIndex = 8;
		label16.Text = "Obrysy trzonu";
		label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// EchogenPanel
		// 
		EchogenPanel.Controls.Add(radioButton05);
		EchogenPanel.Controls.Add(radioButton06);
		EchogenPanel.Location = new System.Drawing.Point(112, 64);
		EchogenPanel.Name = "EchogenPanel";
		EchogenPanel.Size = new System.Drawing.Size(512, 24);
		EchogenPanel.TabIndex = 7;
		// 
		// radioButton05
		// 
		radioButton05.FlatStyle = System.Windows.Forms.FlatStyle.System;
		radioButton05.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		radioButton05.ForeColor = System.Drawing.SystemColors.ControlText;
		radioButton05.Location = new System.Drawing.Point(96, 0);
		radioButton05.Name = "radioButton05";
		radioButton05.Size = new System.Drawing.Size(112, 24);
		radioButton05.TabIndex = 1;
		radioButton05.Text = "niejednorodna";
		// 
		// radioButton06
		// 
		radioButton06.Checked = true;
		radioButton06.FlatStyle = System.Windows.Forms.FlatStyle.System;
		radioButton06.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		radioButton06.ForeColor = System.Drawing.SystemColors.ControlText;
		radioButton06.Location = new System.Drawing.Point(0, 0);
		radioButton06.Name = "radioButton06";
		radioButton06.Size = new System.Drawing.Size(96, 24);
		radioButton06.TabIndex = 0;
		radioButton06.TabStop = true;
		radioButton06.Text = "jednorodna";
		// 
		// label15
		// 
		label15.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		label15.ForeColor = System.Drawing.SystemColors.ControlText;
		label15.Location = new System.Drawing.Point(16, 72);
		label15.Name = "label15";
		label15.Size = new System.Drawing.Size(96, 23);
		label15.TabIndex = 6;
		label15.Text = "Echogeniczność";
		label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// MiesniakiRadio
		// 
		MiesniakiRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		MiesniakiRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		MiesniakiRadio.ForeColor = System.Drawing.SystemColors.ControlText;
		MiesniakiRadio.Location = new System.Drawing.Point(16, 302);
		MiesniakiRadio.Name = "MiesniakiRadio";
		MiesniakiRadio.Size = new System.Drawing.Size(472, 24);
		MiesniakiRadio.TabIndex = 12;
		MiesniakiRadio.Text = "macica w całości powiększona przez liczne zmiany zmienne echogenicznie - mięśniaki";
		MiesniakiRadio.CheckedChanged += new System.EventHandler(MiesniakiRadio_CheckedChanged);
		// 
		// MiesniakRadio
		// 
		MiesniakRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		MiesniakRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		MiesniakRadio.ForeColor = System.Drawing.SystemColors.ControlText;
		MiesniakRadio.Location = new System.Drawing.Point(16, 126);
		MiesniakRadio.Name = "MiesniakRadio";
		MiesniakRadio.Size = new System.Drawing.Size(384, 24);
		MiesniakRadio.TabIndex = 10;
		MiesniakRadio.Text = "zmiana(y) o zmiennej echostrukturze - najprawdopodobniej mięśniak(i)";
		MiesniakRadio.CheckedChanged += new System.EventHandler(MiesniakRadio_CheckedChanged);
		// 
		// InneRadio
		// 
		InneRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		InneRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		InneRadio.ForeColor = System.Drawing.SystemColors.ControlText;
		InneRadio.Location = new System.Drawing.Point(16, 40);
		InneRadio.Name = "InneRadio";
		InneRadio.Size = new System.Drawing.Size(48, 24);
		InneRadio.TabIndex = 4;
		InneRadio.Text = "inne";
		InneRadio.CheckedChanged += new System.EventHandler(InneRadio_CheckedChanged);
		// 
		// radioButton1
		// 
		radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
		radioButton1.Location = new System.Drawing.Point(328, 16);
		radioButton1.Name = "radioButton1";
		radioButton1.Size = new System.Drawing.Size(112, 24);
		radioButton1.TabIndex = 3;
		radioButton1.Text = "macica jednorożna";
		// 
		// PodwojnaRadio
		// 
		PodwojnaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		PodwojnaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		PodwojnaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
		PodwojnaRadio.Location = new System.Drawing.Point(216, 16);
		PodwojnaRadio.Name = "PodwojnaRadio";
		PodwojnaRadio.Size = new System.Drawing.Size(112, 24);
		PodwojnaRadio.TabIndex = 2;
		PodwojnaRadio.Text = "macica podwójna";
		// 
		// DwuroznaRadio
		// 
		DwuroznaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		DwuroznaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		DwuroznaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
		DwuroznaRadio.Location = new System.Drawing.Point(104, 16);
		DwuroznaRadio.Name = "DwuroznaRadio";
		DwuroznaRadio.Size = new System.Drawing.Size(112, 24);
		DwuroznaRadio.TabIndex = 1;
		DwuroznaRadio.Text = "macica dwurożna";
		// 
		// PrawidlowaBudowaRadio
		// 
		PrawidlowaBudowaRadio.Checked = true;
		PrawidlowaBudowaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		PrawidlowaBudowaRadio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		PrawidlowaBudowaRadio.ForeColor = System.Drawing.SystemColors.ControlText;
		PrawidlowaBudowaRadio.Location = new System.Drawing.Point(16, 16);
		PrawidlowaBudowaRadio.Name = "PrawidlowaBudowaRadio";
		PrawidlowaBudowaRadio.Size = new System.Drawing.Size(80, 24);
		PrawidlowaBudowaRadio.TabIndex = 0;
		PrawidlowaBudowaRadio.TabStop = true;
		PrawidlowaBudowaRadio.Text = "prawidłowa";
		// 
		// Inne
		// 
		Inne.Enabled = false;
		Inne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		Inne.Location = new System.Drawing.Point(72, 40);
		Inne.MaxLength = 1000;
		Inne.Multiline = true;
		Inne.Name = "Inne";
		Inne.Size = new System.Drawing.Size(552, 24);
		Inne.TabIndex = 5;
		// 
		// MiesniakiPanel
		// 
		MiesniakiPanel.Controls.Add(NajwiekszyPanel);
		MiesniakiPanel.Controls.Add(Lokalizacja);
		MiesniakiPanel.Controls.Add(label4);
		MiesniakiPanel.Controls.Add(Najwiekszy);
		MiesniakiPanel.Enabled = false;
		MiesniakiPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		MiesniakiPanel.ForeColor = System.Drawing.SystemColors.ControlText;
		MiesniakiPanel.Location = new System.Drawing.Point(8, 326);
		MiesniakiPanel.Name = "MiesniakiPanel";
		MiesniakiPanel.Size = new System.Drawing.Size(608, 48);
		MiesniakiPanel.TabIndex = 13;
		// 
		// NajwiekszyPanel
		// 
		NajwiekszyPanel.Controls.Add(WymiaryZ);
		NajwiekszyPanel.Controls.Add(WymiaryY);
		NajwiekszyPanel.Controls.Add(WymiaryX);
		NajwiekszyPanel.Controls.Add(label25);
		NajwiekszyPanel.Controls.Add(Srednica);
		NajwiekszyPanel.Controls.Add(label7);
		NajwiekszyPanel.Controls.Add(label6);
		NajwiekszyPanel.Controls.Add(WymiaryRadio);
		NajwiekszyPanel.Controls.Add(SrednicaRadio);
		NajwiekszyPanel.Controls.Add(label5);
		NajwiekszyPanel.Enabled = false;
		NajwiekszyPanel.Location = new System.Drawing.Point(104, 0);
		NajwiekszyPanel.Name = "NajwiekszyPanel";
		NajwiekszyPanel.Size = new System.Drawing.Size(481, 24);
		NajwiekszyPanel.TabIndex = 1;
		// 
		// WymiaryZ
		// 
		WymiaryZ.AllowFloat = true;
		WymiaryZ.BackColor = System.Drawing.SystemColors.Window;
		WymiaryZ.DefaultBgColor = System.Drawing.SystemColors.Window;
		WymiaryZ.Enabled = false;
		WymiaryZ.InvalidValueColor = System.Drawing.Color.Tomato;
		WymiaryZ.Location = new System.Drawing.Point(387, 2);
		WymiaryZ.MaxLength = 20;
		WymiaryZ.Name = "WymiaryZ";
		WymiaryZ.Size = new System.Drawing.Size(40, 20);
		WymiaryZ.TabIndex = 9;
		WymiaryZ.Text = "0";
		WymiaryZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// WymiaryY
		// 
		WymiaryY.AllowFloat = true;
		WymiaryY.BackColor = System.Drawing.SystemColors.Window;
		WymiaryY.DefaultBgColor = System.Drawing.SystemColors.Window;
		WymiaryY.Enabled = false;
		WymiaryY.InvalidValueColor = System.Drawing.Color.Tomato;
		WymiaryY.Location = new System.Drawing.Point(302, 2);
		WymiaryY.MaxLength = 20;
		WymiaryY.Name = "WymiaryY";
		WymiaryY.Size = new System.Drawing.Size(40, 20);
		WymiaryY.TabIndex = 6;
		WymiaryY.Text = "0";
		WymiaryY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// WymiaryX
		// 
		WymiaryX.AllowFloat = true;
		WymiaryX.BackColor = System.Drawing.SystemColors.Window;
		WymiaryX.DefaultBgColor = System.Drawing.SystemColors.Window;
		WymiaryX.Enabled = false;
		WymiaryX.InvalidValueColor = System.Drawing.Color.Tomato;
		WymiaryX.Location = new System.Drawing.Point(211, 2);
		WymiaryX.MaxLength = 20;
		WymiaryX.Name = "WymiaryX";
		WymiaryX.Size = new System.Drawing.Size(40, 20);
		WymiaryX.TabIndex = 4;
		WymiaryX.Text = "0";
		WymiaryX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label25
		// 
		label25.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label25.Location = new System.Drawing.Point(344, 4);
		label25.Name = "label25";
		label25.Size = new System.Drawing.Size(50, 16);
		label25.TabIndex = 8;
		label25.Text = "mm    X";
		label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Srednica
		// 
		Srednica.AllowFloat = true;
		Srednica.BackColor = System.Drawing.SystemColors.Window;
		Srednica.DefaultBgColor = System.Drawing.SystemColors.Window;
		Srednica.InvalidValueColor = System.Drawing.Color.Tomato;
		Srednica.Location = new System.Drawing.Point(72, 1);
		Srednica.MaxLength = 20;
		Srednica.Name = "Srednica";
		Srednica.Size = new System.Drawing.Size(40, 20);
		Srednica.TabIndex = 1;
		Srednica.Text = "0";
		Srednica.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		// 
		// label7
		// 
		label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label7.Location = new System.Drawing.Point(254, 4);
		label7.Name = "label7";
		label7.Size = new System.Drawing.Size(50, 16);
		label7.TabIndex = 5;
		label7.Text = "mm    X";
		label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// label6
		// 
		label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label6.Location = new System.Drawing.Point(434, 4);
		label6.Name = "label6";
		label6.Size = new System.Drawing.Size(28, 16);
		label6.TabIndex = 7;
		label6.Text = "mm";
		label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// WymiaryRadio
		// 
		WymiaryRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		WymiaryRadio.Location = new System.Drawing.Point(150, 3);
		WymiaryRadio.Name = "WymiaryRadio";
		WymiaryRadio.Size = new System.Drawing.Size(64, 18);
		WymiaryRadio.TabIndex = 3;
		WymiaryRadio.Text = "wymiary";
		WymiaryRadio.CheckedChanged += new System.EventHandler(WymiaryRadio_CheckedChanged);
		// 
		// SrednicaRadio
		// 
		SrednicaRadio.Checked = true;
		SrednicaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
		SrednicaRadio.Location = new System.Drawing.Point(0, 0);
		SrednicaRadio.Name = "SrednicaRadio";
		SrednicaRadio.Size = new System.Drawing.Size(72, 24);
		SrednicaRadio.TabIndex = 0;
		SrednicaRadio.TabStop = true;
		SrednicaRadio.Text = "średnica";
		SrednicaRadio.CheckedChanged += new System.EventHandler(SrednicaRadio_CheckedChanged);
		// 
		// label5
		// 
		label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label5.Location = new System.Drawing.Point(121, 5);
		label5.Name = "label5";
		label5.Size = new System.Drawing.Size(28, 15);
		label5.TabIndex = 2;
		label5.Text = "mm";
		label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Lokalizacja
		// 
		Lokalizacja.Location = new System.Drawing.Point(192, 24);
		Lokalizacja.MaxLength = 1000;
		Lokalizacja.Name = "Lokalizacja";
		Lokalizacja.Size = new System.Drawing.Size(416, 20);
		Lokalizacja.TabIndex = 2;
		// 
		// label4
		// 
		label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
		label4.Location = new System.Drawing.Point(120, 24);
		label4.Name = "label4";
		label4.Size = new System.Drawing.Size(64, 23);
		label4.TabIndex = 1;
		label4.Text = "lokalizacja";
		label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Najwiekszy
		// 
		Najwiekszy.FlatStyle = System.Windows.Forms.FlatStyle.System;
		Najwiekszy.Location = new System.Drawing.Point(24, 0);
		Najwiekszy.Name = "Najwiekszy";
		Najwiekszy.Size = new System.Drawing.Size(80, 24);
		Najwiekszy.TabIndex = 0;
		Najwiekszy.Text = "największy";
		Najwiekszy.CheckedChanged += new System.EventHandler(Najwiekszy_CheckedChanged);
		// 
		// MiesniakSelector
		// 
		MiesniakSelector.AllowAddrRemove = true;
		MiesniakSelector.ChildControl = null;
		MiesniakSelector.ChildDataType = null;
		MiesniakSelector.CurrentItem = 0;
		MiesniakSelector.DataList = null;
		MiesniakSelector.Enabled = false;
		MiesniakSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		MiesniakSelector.ForeColor = System.Drawing.SystemColors.ControlText;
		MiesniakSelector.Location = new System.Drawing.Point(447, 131);
		MiesniakSelector.MaxItems = 0;
		MiesniakSelector.Name = "MiesniakSelector";
		MiesniakSelector.NextSelector = null;
		MiesniakSelector.ParentData = null;
		MiesniakSelector.SelectorText = "";
		MiesniakSelector.Size = new System.Drawing.Size(176, 16);
		MiesniakSelector.TabIndex = 11;
		MiesniakSelector.UpBorder = 100;
		// 
		// MiesniakGroup
		// 
		MiesniakGroup.Controls.Add(Miesniak);
		MiesniakGroup.Enabled = false;
		MiesniakGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
		MiesniakGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
		MiesniakGroup.ForeColor = System.Drawing.SystemColors.ControlText;
		MiesniakGroup.Location = new System.Drawing.Point(32, 150);
		MiesniakGroup.Name = "MiesniakGroup";
		MiesniakGroup.Size = new System.Drawing.Size(600, 152);
		MiesniakGroup.TabIndex = 11;
		MiesniakGroup.TabStop = false;
		// 
		// Miesniak
		// 
		Miesniak.Location = new System.Drawing.Point(8, 16);
		Miesniak.Name = "Miesniak";
		Miesniak.Size = new System.Drawing.Size(584, 128);
		Miesniak.TabIndex = 0;
		// 
		// Page2
		// 
		Controls.Add(BudowaGroup);
		Name = "Page2";
		Size = new System.Drawing.Size(640, 405);
		BudowaGroup.ResumeLayout(false);
		BudowaGroup.PerformLayout();
		ObrysTrzonuPanel.ResumeLayout(false);
		EchogenPanel.ResumeLayout(false);
		MiesniakiPanel.ResumeLayout(false);
		MiesniakiPanel.PerformLayout();
		NajwiekszyPanel.ResumeLayout(false);
		NajwiekszyPanel.PerformLayout();
		MiesniakGroup.ResumeLayout(false);
		ResumeLayout(false);
	}
	#endregion
		
		/// <summary>
		/// MiesniakRadio is a CheckBox, not a radio, so it toggles on its own. It gates both the
		/// item selector and the group hosting Miesniak together.
		/// </summary>
		private void MiesniakRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			MiesniakSelector.Enabled = MiesniakRadio.Checked;
			MiesniakGroup.Enabled = MiesniakRadio.Checked;
		}

		/// <summary>
		/// MiesniakiPanel contains NajwiekszyPanel, so disabling it also blocks the nested size
		/// inputs, whatever Najwiekszy says.
		/// </summary>
		private void MiesniakiRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			MiesniakiPanel.Enabled = MiesniakiRadio.Checked;		
		}

		/// <summary>
		/// InneRadio shares BudowaGroup with the other shape radios. Picking any of them unchecks
		/// it, which raises this handler with false and locks Inne again.
		/// </summary>
		private void InneRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			Inne.Enabled = InneRadio.Checked;
		}

		/// <summary>
		/// SrednicaRadio and WymiaryRadio sit in the same panel and form one exclusive pair. One
		/// click raises both handlers, so exactly one input set stays enabled.
		/// </summary>
		private void SrednicaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			Srednica.Enabled = SrednicaRadio.Checked;		
		}

		/// <summary>
		/// All three dimension boxes switch together, for example all enabled when wymiary is
		/// picked.
		/// </summary>
		private void WymiaryRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			WymiaryX.Enabled = WymiaryY.Enabled = WymiaryZ.Enabled = WymiaryRadio.Checked;		
		}

		/// <summary>
		/// Size inputs become editable only when MiesniakiRadio and Najwiekszy are both checked.
		/// </summary>
		private void Najwiekszy_CheckedChanged(object sender, System.EventArgs e)
		{
			NajwiekszyPanel.Enabled = Najwiekszy.Checked;		
		}
	}
}
