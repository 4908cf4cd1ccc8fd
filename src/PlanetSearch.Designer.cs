namespace Planet_Tracker
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	partial class PlanetSearch
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private ComboBox cmbVersions;
		private Label lblGameVersion;
		private ComboBox cmbBiomes;
		private Label lblBiome;
		private TextBox txtYCoord;
		private Label lblYCoord;
		private TextBox txtXCoord;
		private Label lblXCoord;
		private ComboBox cmbPlanetLetter;
		private Label lblPlanetLetter;
		private ComboBox cmbOrbital;
		private Label lblOrbital;
		private TextBox txtSystem;
		private ComboBox cmbSector;
		private Label lblSystem;
		private Label lblSector;
		private Button btnSearch;
		private Button btnCancel;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanetSearch));
			this.label1 = new Label();
			this.cmbVersions = new ComboBox();
			this.lblGameVersion = new Label();
			this.cmbBiomes = new ComboBox();
			this.lblBiome = new Label();
			this.txtYCoord = new TextBox();
			this.lblYCoord = new Label();
			this.txtXCoord = new TextBox();
			this.lblXCoord = new Label();
			this.cmbPlanetLetter = new ComboBox();
			this.lblPlanetLetter = new Label();
			this.cmbOrbital = new ComboBox();
			this.lblOrbital = new Label();
			this.txtSystem = new TextBox();
			this.cmbSector = new ComboBox();
			this.lblSystem = new Label();
			this.lblSector = new Label();
			this.btnSearch = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(76, 17);
			this.label1.TabIndex = 0;
			this.label1.Text = "Search by:";
			// 
			// cmbVersions
			// 
			this.cmbVersions.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this.cmbVersions.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbVersions.FormattingEnabled = true;
			this.cmbVersions.Location = new Point(121, 184);
			this.cmbVersions.Name = "cmbVersions";
			this.cmbVersions.Size = new Size(236, 24);
			this.cmbVersions.TabIndex = 34;
			// 
			// lblGameVersion
			// 
			this.lblGameVersion.Anchor = AnchorStyles.Left;
			this.lblGameVersion.AutoSize = true;
			this.lblGameVersion.Location = new Point(13, 187);
			this.lblGameVersion.Name = "lblGameVersion";
			this.lblGameVersion.Size = new Size(102, 17);
			this.lblGameVersion.TabIndex = 33;
			this.lblGameVersion.Text = "Game Version:";
			// 
			// cmbBiomes
			// 
			this.cmbBiomes.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this.cmbBiomes.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBiomes.FormattingEnabled = true;
			this.cmbBiomes.Location = new Point(121, 154);
			this.cmbBiomes.Name = "cmbBiomes";
			this.cmbBiomes.Size = new Size(236, 24);
			this.cmbBiomes.TabIndex = 32;
			// 
			// lblBiome
			// 
			this.lblBiome.Anchor = AnchorStyles.Left;
			this.lblBiome.AutoSize = true;
			this.lblBiome.Location = new Point(12, 157);
			this.lblBiome.Name = "lblBiome";
			this.lblBiome.Size = new Size(51, 17);
			this.lblBiome.TabIndex = 31;
			this.lblBiome.Text = "Biome:";
			// 
			// txtYCoord
			// 
			this.txtYCoord.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this.txtYCoord.Location = new Point(277, 126);
			this.txtYCoord.Name = "txtYCoord";
			this.txtYCoord.Size = new Size(80, 22);
			this.txtYCoord.TabIndex = 29;
			// 
			// lblYCoord
			// 
			this.lblYCoord.Anchor = AnchorStyles.Left;
			this.lblYCoord.AutoSize = true;
			this.lblYCoord.Location = new Point(195, 129);
			this.lblYCoord.Name = "lblYCoord";
			this.lblYCoord.Size = new Size(63, 17);
			this.lblYCoord.TabIndex = 28;
			this.lblYCoord.Text = "Y Coord:";
			// 
			// txtXCoord
			// 
			this.txtXCoord.Anchor = AnchorStyles.Left;
			this.txtXCoord.Location = new Point(81, 126);
			this.txtXCoord.Name = "txtXCoord";
			this.txtXCoord.Size = new Size(80, 22);
			this.txtXCoord.TabIndex = 27;
			// 
			// lblXCoord
			// 
			this.lblXCoord.Anchor = AnchorStyles.Left;
			this.lblXCoord.AutoSize = true;
			this.lblXCoord.Location = new Point(12, 129);
			this.lblXCoord.Name = "lblXCoord";
			this.lblXCoord.Size = new Size(63, 17);
			this.lblXCoord.TabIndex = 26;
			this.lblXCoord.Text = "X Coord:";
			// 
			// cmbPlanetLetter
			// 
			this.cmbPlanetLetter.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this.cmbPlanetLetter.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbPlanetLetter.FormattingEnabled = true;
			this.cmbPlanetLetter.Location = new Point(277, 96);
			this.cmbPlanetLetter.Name = "cmbPlanetLetter";
			this.cmbPlanetLetter.Size = new Size(80, 24);
			this.cmbPlanetLetter.TabIndex = 25;
			// 
			// lblPlanetLetter
			// 
			this.lblPlanetLetter.Anchor = AnchorStyles.Left;
			this.lblPlanetLetter.AutoSize = true;
			this.lblPlanetLetter.Location = new Point(178, 99);
			this.lblPlanetLetter.Name = "lblPlanetLetter";
			this.lblPlanetLetter.Size = new Size(93, 17);
			this.lblPlanetLetter.TabIndex = 24;
			this.lblPlanetLetter.Text = "Planet Letter:";
			// 
			// cmbOrbital
			// 
			this.cmbOrbital.Anchor = AnchorStyles.Left;
			this.cmbOrbital.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbOrbital.FormattingEnabled = true;
			this.cmbOrbital.Location = new Point(71, 96);
			this.cmbOrbital.Name = "cmbOrbital";
			this.cmbOrbital.Size = new Size(90, 24);
			this.cmbOrbital.TabIndex = 23;
			// 
			// lblOrbital
			// 
			this.lblOrbital.Anchor = AnchorStyles.Left;
			this.lblOrbital.AutoSize = true;
			this.lblOrbital.Location = new Point(12, 99);
			this.lblOrbital.Name = "lblOrbital";
			this.lblOrbital.Size = new Size(54, 17);
			this.lblOrbital.TabIndex = 22;
			this.lblOrbital.Text = "Orbital:";
			// 
			// txtSystem
			// 
			this.txtSystem.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this.txtSystem.Location = new Point(71, 68);
			this.txtSystem.Name = "txtSystem";
			this.txtSystem.Size = new Size(286, 22);
			this.txtSystem.TabIndex = 21;
			// 
			// cmbSector
			// 
			this.cmbSector.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
			this.cmbSector.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbSector.FormattingEnabled = true;
			this.cmbSector.Location = new Point(71, 38);
			this.cmbSector.Name = "cmbSector";
			this.cmbSector.Size = new Size(286, 24);
			this.cmbSector.TabIndex = 20;
			// 
			// lblSystem
			// 
			this.lblSystem.Anchor = AnchorStyles.Left;
			this.lblSystem.AutoSize = true;
			this.lblSystem.Location = new Point(12, 71);
			this.lblSystem.Name = "lblSystem";
			this.lblSystem.Size = new Size(58, 17);
			this.lblSystem.TabIndex = 19;
			this.lblSystem.Text = "System:";
			// 
			// lblSector
			// 
			this.lblSector.Anchor = AnchorStyles.Left;
			this.lblSector.AutoSize = true;
			this.lblSector.Location = new Point(12, 41);
			this.lblSector.Name = "lblSector";
			this.lblSector.Size = new Size(53, 17);
			this.lblSector.TabIndex = 18;
			this.lblSector.Text = "Sector:";
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnSearch.Location = new Point(277, 214);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(80, 30);
			this.btnSearch.TabIndex = 35;
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_OnClick);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnCancel.Location = new Point(198, 214);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(73, 30);
			this.btnCancel.TabIndex = 36;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_OnClick);
			// 
			// PlanetSearch
			// 
			this.AutoScaleDimensions = new SizeF(8F, 16F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(369, 253);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.cmbVersions);
			this.Controls.Add(this.lblGameVersion);
			this.Controls.Add(this.cmbBiomes);
			this.Controls.Add(this.lblBiome);
			this.Controls.Add(this.txtYCoord);
			this.Controls.Add(this.lblYCoord);
			this.Controls.Add(this.txtXCoord);
			this.Controls.Add(this.lblXCoord);
			this.Controls.Add(this.cmbPlanetLetter);
			this.Controls.Add(this.lblPlanetLetter);
			this.Controls.Add(this.cmbOrbital);
			this.Controls.Add(this.lblOrbital);
			this.Controls.Add(this.txtSystem);
			this.Controls.Add(this.cmbSector);
			this.Controls.Add(this.lblSystem);
			this.Controls.Add(this.lblSector);
			this.Controls.Add(this.label1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.Name = "PlanetSearch";
			this.Text = "Search for Planets";
			this.ResumeLayout(false);
			this.PerformLayout();
			ResourceLoading.ResourceLoader.load_resources(this);
		}

		#endregion

	}
}
