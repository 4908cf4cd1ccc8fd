namespace Planet_Tracker
{
    partial class PlanetInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanetInfo));
            this.lblSector = new System.Windows.Forms.Label();
            this.lblSystem = new System.Windows.Forms.Label();
            this.cmbSector = new System.Windows.Forms.ComboBox();
            this.txtSystem = new System.Windows.Forms.TextBox();
            this.lblOrbital = new System.Windows.Forms.Label();
            this.cmbOrbital = new System.Windows.Forms.ComboBox();
            this.lblPlanetLetter = new System.Windows.Forms.Label();
            this.cmbPlanetLetter = new System.Windows.Forms.ComboBox();
            this.lblLocationInfo = new System.Windows.Forms.Label();
            this.lblXCoord = new System.Windows.Forms.Label();
            this.txtXCoord = new System.Windows.Forms.TextBox();
            this.lblYCoord = new System.Windows.Forms.Label();
            this.txtYCoord = new System.Windows.Forms.TextBox();
            this.lblOtherInfo = new System.Windows.Forms.Label();
            this.lblBiome = new System.Windows.Forms.Label();
            this.cmbBiomes = new System.Windows.Forms.ComboBox();
            this.lblGameVersion = new System.Windows.Forms.Label();
            this.cmbVersions = new System.Windows.Forms.ComboBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSector
            // 
            this.lblSector.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSector.AutoSize = true;
            this.lblSector.Location = new System.Drawing.Point(12, 38);
            this.lblSector.Name = "lblSector";
            this.lblSector.Size = new System.Drawing.Size(53, 17);
            this.lblSector.TabIndex = 0;
            this.lblSector.Text = "Sector:";
            // 
            // lblSystem
            // 
            this.lblSystem.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSystem.AutoSize = true;
            this.lblSystem.Location = new System.Drawing.Point(12, 68);
            this.lblSystem.Name = "lblSystem";
            this.lblSystem.Size = new System.Drawing.Size(58, 17);
            this.lblSystem.TabIndex = 1;
            this.lblSystem.Text = "System:";
            // 
            // cmbSector
            // 
            this.cmbSector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSector.FormattingEnabled = true;
            this.cmbSector.Location = new System.Drawing.Point(71, 35);
            this.cmbSector.Name = "cmbSector";
            this.cmbSector.Size = new System.Drawing.Size(327, 24);
            this.cmbSector.TabIndex = 2;
            // 
            // txtSystem
            // 
            this.txtSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSystem.Location = new System.Drawing.Point(71, 65);
            this.txtSystem.Name = "txtSystem";
            this.txtSystem.Size = new System.Drawing.Size(327, 22);
            this.txtSystem.TabIndex = 3;
            // 
            // lblOrbital
            // 
            this.lblOrbital.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOrbital.AutoSize = true;
            this.lblOrbital.Location = new System.Drawing.Point(12, 96);
            this.lblOrbital.Name = "lblOrbital";
            this.lblOrbital.Size = new System.Drawing.Size(54, 17);
            this.lblOrbital.TabIndex = 4;
            this.lblOrbital.Text = "Orbital:";
            // 
            // cmbOrbital
            // 
            this.cmbOrbital.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmbOrbital.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrbital.FormattingEnabled = true;
            this.cmbOrbital.Location = new System.Drawing.Point(71, 93);
            this.cmbOrbital.Name = "cmbOrbital";
            this.cmbOrbital.Size = new System.Drawing.Size(90, 24);
            this.cmbOrbital.TabIndex = 5;
            // 
            // lblPlanetLetter
            // 
            this.lblPlanetLetter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPlanetLetter.AutoSize = true;
            this.lblPlanetLetter.Location = new System.Drawing.Point(178, 96);
            this.lblPlanetLetter.Name = "lblPlanetLetter";
            this.lblPlanetLetter.Size = new System.Drawing.Size(93, 17);
            this.lblPlanetLetter.TabIndex = 6;
            this.lblPlanetLetter.Text = "Planet Letter:";
            // 
            // cmbPlanetLetter
            // 
            this.cmbPlanetLetter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPlanetLetter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlanetLetter.FormattingEnabled = true;
            this.cmbPlanetLetter.Location = new System.Drawing.Point(277, 93);
            this.cmbPlanetLetter.Name = "cmbPlanetLetter";
            this.cmbPlanetLetter.Size = new System.Drawing.Size(121, 24);
            this.cmbPlanetLetter.TabIndex = 7;
            // 
            // lblLocationInfo
            // 
            this.lblLocationInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLocationInfo.AutoSize = true;
            this.lblLocationInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocationInfo.Location = new System.Drawing.Point(12, 9);
            this.lblLocationInfo.Name = "lblLocationInfo";
            this.lblLocationInfo.Size = new System.Drawing.Size(213, 20);
            this.lblLocationInfo.TabIndex = 8;
            this.lblLocationInfo.Text = "Location Info (Required)";
            // 
            // lblXCoord
            // 
            this.lblXCoord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblXCoord.AutoSize = true;
            this.lblXCoord.Location = new System.Drawing.Point(12, 126);
            this.lblXCoord.Name = "lblXCoord";
            this.lblXCoord.Size = new System.Drawing.Size(63, 17);
            this.lblXCoord.TabIndex = 9;
            this.lblXCoord.Text = "X Coord:";
            // 
            // txtXCoord
            // 
            this.txtXCoord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtXCoord.Location = new System.Drawing.Point(81, 123);
            this.txtXCoord.Name = "txtXCoord";
            this.txtXCoord.Size = new System.Drawing.Size(114, 22);
            this.txtXCoord.TabIndex = 10;
            // 
            // lblYCoord
            // 
            this.lblYCoord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYCoord.AutoSize = true;
            this.lblYCoord.Location = new System.Drawing.Point(208, 126);
            this.lblYCoord.Name = "lblYCoord";
            this.lblYCoord.Size = new System.Drawing.Size(63, 17);
            this.lblYCoord.TabIndex = 11;
            this.lblYCoord.Text = "Y Coord:";
            // 
            // txtYCoord
            // 
            this.txtYCoord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYCoord.Location = new System.Drawing.Point(277, 123);
            this.txtYCoord.Name = "txtYCoord";
            this.txtYCoord.Size = new System.Drawing.Size(121, 22);
            this.txtYCoord.TabIndex = 12;
            // 
            // lblOtherInfo
            // 
            this.lblOtherInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOtherInfo.AutoSize = true;
            this.lblOtherInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOtherInfo.Location = new System.Drawing.Point(12, 168);
            this.lblOtherInfo.Name = "lblOtherInfo";
            this.lblOtherInfo.Size = new System.Drawing.Size(183, 20);
            this.lblOtherInfo.TabIndex = 13;
            this.lblOtherInfo.Text = "Other Info (Optional)";
            // 
            // lblBiome
            // 
            this.lblBiome.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBiome.AutoSize = true;
            this.lblBiome.Location = new System.Drawing.Point(12, 194);
            this.lblBiome.Name = "lblBiome";
            this.lblBiome.Size = new System.Drawing.Size(51, 17);
            this.lblBiome.TabIndex = 14;
            this.lblBiome.Text = "Biome:";
            // 
            // cmbBiomes
            // 
            this.cmbBiomes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBiomes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBiomes.FormattingEnabled = true;
            this.cmbBiomes.Location = new System.Drawing.Point(121, 191);
            this.cmbBiomes.Name = "cmbBiomes";
            this.cmbBiomes.Size = new System.Drawing.Size(277, 24);
            this.cmbBiomes.TabIndex = 15;
            // 
            // lblGameVersion
            // 
            this.lblGameVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGameVersion.AutoSize = true;
            this.lblGameVersion.Location = new System.Drawing.Point(13, 224);
            this.lblGameVersion.Name = "lblGameVersion";
            this.lblGameVersion.Size = new System.Drawing.Size(102, 17);
            this.lblGameVersion.TabIndex = 16;
            this.lblGameVersion.Text = "Game Version:";
            // 
            // cmbVersions
            // 
            this.cmbVersions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbVersions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVersions.FormattingEnabled = true;
            this.cmbVersions.Location = new System.Drawing.Point(121, 221);
            this.cmbVersions.Name = "cmbVersions";
            this.cmbVersions.Size = new System.Drawing.Size(277, 24);
            this.cmbVersions.TabIndex = 17;
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(12, 248);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(185, 17);
            this.lblNotes.TabIndex = 18;
            this.lblNotes.Text = "Notes (1000 characters left)";
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNotes.Location = new System.Drawing.Point(15, 268);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(383, 148);
            this.txtNotes.TabIndex = 19;
            this.txtNotes.TextChanged += new System.EventHandler(this.txtNotes_OnTextEdit);
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveChanges.Location = new System.Drawing.Point(285, 422);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(113, 32);
            this.btnSaveChanges.TabIndex = 20;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.UseVisualStyleBackColor = true;
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_OnClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(204, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 32);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // PlanetInfo
            // 
            this.AcceptButton = this.btnSaveChanges;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(410, 466);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSaveChanges);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.cmbVersions);
            this.Controls.Add(this.lblGameVersion);
            this.Controls.Add(this.cmbBiomes);
            this.Controls.Add(this.lblBiome);
            this.Controls.Add(this.lblOtherInfo);
            this.Controls.Add(this.txtYCoord);
            this.Controls.Add(this.lblYCoord);
            this.Controls.Add(this.txtXCoord);
            this.Controls.Add(this.lblXCoord);
            this.Controls.Add(this.lblLocationInfo);
            this.Controls.Add(this.cmbPlanetLetter);
            this.Controls.Add(this.lblPlanetLetter);
            this.Controls.Add(this.cmbOrbital);
            this.Controls.Add(this.lblOrbital);
            this.Controls.Add(this.txtSystem);
            this.Controls.Add(this.cmbSector);
            this.Controls.Add(this.lblSystem);
            this.Controls.Add(this.lblSector);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlanetInfo";
            this.Text = "Planet Info";
            this.ResumeLayout(false);
            this.PerformLayout();
            ResourceLoading.ResourceLoader.load_resources(this);

        }

        #endregion
        private System.Windows.Forms.Label lblSector;
        private System.Windows.Forms.Label lblSystem;
        private System.Windows.Forms.ComboBox cmbSector;
        private System.Windows.Forms.TextBox txtSystem;
        private System.Windows.Forms.Label lblOrbital;
        private System.Windows.Forms.ComboBox cmbOrbital;
        private System.Windows.Forms.Label lblPlanetLetter;
        private System.Windows.Forms.ComboBox cmbPlanetLetter;
        private System.Windows.Forms.Label lblLocationInfo;
        private System.Windows.Forms.Label lblXCoord;
        private System.Windows.Forms.TextBox txtXCoord;
        private System.Windows.Forms.Label lblYCoord;
        private System.Windows.Forms.TextBox txtYCoord;
        private System.Windows.Forms.Label lblOtherInfo;
        private System.Windows.Forms.Label lblBiome;
        private System.Windows.Forms.ComboBox cmbBiomes;
        private System.Windows.Forms.Label lblGameVersion;
        private System.Windows.Forms.ComboBox cmbVersions;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Button btnSaveChanges;
        private System.Windows.Forms.Button btnCancel;
    }
}
