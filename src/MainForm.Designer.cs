namespace Spirograph
{
    partial class MainForm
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
            this.toolStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.label_message = new System.Windows.Forms.Label();
            this.spiroControl = new Spirograph.SpiroControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animationSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.animationSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.transparentBGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pNGToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tIFFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.solidBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transparentBackgroundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.samplesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineGalleryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communityPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zalsaVanOnFacebookToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.detailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lifeSavingTipToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.label_message);
            this.toolStripContainer.ContentPanel.Controls.Add(this.spiroControl);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(742, 542);
            this.toolStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer.LeftToolStripPanelVisible = false;
            this.toolStripContainer.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer.Name = "toolStripContainer";
            this.toolStripContainer.RightToolStripPanelVisible = false;
            this.toolStripContainer.Size = new System.Drawing.Size(742, 566);
            this.toolStripContainer.TabIndex = 0;
            this.toolStripContainer.Text = "toolStripContainer1";
            // 
            // toolStripContainer.TopToolStripPanel
            // 
            this.toolStripContainer.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // label_message
            // 
            this.label_message.AutoSize = true;
            this.label_message.BackColor = System.Drawing.Color.Black;
            this.label_message.Font = new System.Drawing.Font("Arial Narrow", 11.75F);
            this.label_message.ForeColor = System.Drawing.Color.Lavender;
            this.label_message.Location = new System.Drawing.Point(0, 0);
            this.label_message.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label_message.Name = "label_message";
            this.label_message.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.label_message.Size = new System.Drawing.Size(141, 30);
            this.label_message.TabIndex = 1;
            this.label_message.Text = "Message Placeholder";
            // 
            // spiroControl
            // 
            this.spiroControl.BackColor = System.Drawing.Color.White;
            this.spiroControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spiroControl.IsModified = false;
            this.spiroControl.Location = new System.Drawing.Point(0, 0);
            this.spiroControl.Margin = new System.Windows.Forms.Padding(2);
            this.spiroControl.Name = "spiroControl";
            this.spiroControl.ShowGrid = false;
            this.spiroControl.Size = new System.Drawing.Size(742, 542);
            this.spiroControl.TabIndex = 0;
            this.spiroControl.Load += new System.EventHandler(this.spiroControl_Load);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.samplesToolStripMenuItem,
            this.linksToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.lifeSavingTipToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(742, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.copyToClipboardToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalSaveToolStripMenuItem,
            this.animationSaveToolStripMenuItem});
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            // 
            // normalSaveToolStripMenuItem
            // 
            this.normalSaveToolStripMenuItem.Name = "normalSaveToolStripMenuItem";
            this.normalSaveToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.normalSaveToolStripMenuItem.Text = "&Normal";
            this.normalSaveToolStripMenuItem.Click += new System.EventHandler(this.normalSaveToolStripMenuItem_Click);
            // 
            // animationSaveToolStripMenuItem
            // 
            this.animationSaveToolStripMenuItem.Name = "animationSaveToolStripMenuItem";
            this.animationSaveToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.animationSaveToolStripMenuItem.Text = "&Animation";
            this.animationSaveToolStripMenuItem.Click += new System.EventHandler(this.animationSaveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalSaveAsToolStripMenuItem,
            this.animationSaveAsToolStripMenuItem});
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As";
            // 
            // normalSaveAsToolStripMenuItem
            // 
            this.normalSaveAsToolStripMenuItem.Name = "normalSaveAsToolStripMenuItem";
            this.normalSaveAsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.normalSaveAsToolStripMenuItem.Text = "&Normal";
            this.normalSaveAsToolStripMenuItem.Click += new System.EventHandler(this.normalSaveAsToolStripMenuItem_Click);
            // 
            // animationSaveAsToolStripMenuItem
            // 
            this.animationSaveAsToolStripMenuItem.Name = "animationSaveAsToolStripMenuItem";
            this.animationSaveAsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.animationSaveAsToolStripMenuItem.Text = "&Animation";
            this.animationSaveAsToolStripMenuItem.Click += new System.EventHandler(this.animationSaveAsToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pNGToolStripMenuItem,
            this.jPGToolStripMenuItem,
            this.gIFToolStripMenuItem,
            this.bMPToolStripMenuItem,
            this.tiffToolStripMenuItem,
            this.toolStripMenuItem2,
            this.transparentBGToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.exportToolStripMenuItem.Text = "&Export Image";
            // 
            // pNGToolStripMenuItem
            // 
            this.pNGToolStripMenuItem.Name = "pNGToolStripMenuItem";
            this.pNGToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.pNGToolStripMenuItem.Text = "&PNG";
            this.pNGToolStripMenuItem.Click += new System.EventHandler(this.pngExport_Click);
            // 
            // jPGToolStripMenuItem
            // 
            this.jPGToolStripMenuItem.Name = "jPGToolStripMenuItem";
            this.jPGToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.jPGToolStripMenuItem.Text = "&JPG";
            this.jPGToolStripMenuItem.Click += new System.EventHandler(this.jpgExport_Click);
            // 
            // gIFToolStripMenuItem
            // 
            this.gIFToolStripMenuItem.Name = "gIFToolStripMenuItem";
            this.gIFToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.gIFToolStripMenuItem.Text = "&GIF";
            this.gIFToolStripMenuItem.Click += new System.EventHandler(this.gifExport_Click);
            // 
            // bMPToolStripMenuItem
            // 
            this.bMPToolStripMenuItem.Name = "bMPToolStripMenuItem";
            this.bMPToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.bMPToolStripMenuItem.Text = "&BMP";
            this.bMPToolStripMenuItem.Click += new System.EventHandler(this.bmpExport_Click);
            // 
            // tiffToolStripMenuItem
            // 
            this.tiffToolStripMenuItem.Name = "tiffToolStripMenuItem";
            this.tiffToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.tiffToolStripMenuItem.Text = "&TIFF";
            this.tiffToolStripMenuItem.Click += new System.EventHandler(this.tiffExport_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(201, 6);
            // 
            // transparentBGToolStripMenuItem
            // 
            this.transparentBGToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pNGToolStripMenuItem1,
            this.tIFFToolStripMenuItem1});
            this.transparentBGToolStripMenuItem.Name = "transparentBGToolStripMenuItem";
            this.transparentBGToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.transparentBGToolStripMenuItem.Text = "T&ransparent Background";
            // 
            // pNGToolStripMenuItem1
            // 
            this.pNGToolStripMenuItem1.Name = "pNGToolStripMenuItem1";
            this.pNGToolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.pNGToolStripMenuItem1.Text = "&PNG";
            this.pNGToolStripMenuItem1.Click += new System.EventHandler(this.pngExportTrans_Click);
            // 
            // tIFFToolStripMenuItem1
            // 
            this.tIFFToolStripMenuItem1.Name = "tIFFToolStripMenuItem1";
            this.tIFFToolStripMenuItem1.Size = new System.Drawing.Size(98, 22);
            this.tIFFToolStripMenuItem1.Text = "&TIFF";
            this.tIFFToolStripMenuItem1.Click += new System.EventHandler(this.tiffExportTrans_Click);
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.solidBackgroundToolStripMenuItem,
            this.transparentBackgroundToolStripMenuItem});
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.copyToClipboardToolStripMenuItem.Text = "&Copy to Clipboard";
            // 
            // solidBackgroundToolStripMenuItem
            // 
            this.solidBackgroundToolStripMenuItem.Name = "solidBackgroundToolStripMenuItem";
            this.solidBackgroundToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.solidBackgroundToolStripMenuItem.Text = "&Solid Background";
            this.solidBackgroundToolStripMenuItem.Click += new System.EventHandler(this.copyImage_Click);
            // 
            // transparentBackgroundToolStripMenuItem
            // 
            this.transparentBackgroundToolStripMenuItem.Name = "transparentBackgroundToolStripMenuItem";
            this.transparentBackgroundToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.transparentBackgroundToolStripMenuItem.Text = "T&ransparent Background";
            this.transparentBackgroundToolStripMenuItem.Click += new System.EventHandler(this.copyImageTrans_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // samplesToolStripMenuItem
            // 
            this.samplesToolStripMenuItem.Name = "samplesToolStripMenuItem";
            this.samplesToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.samplesToolStripMenuItem.Text = "&Samples";
            this.samplesToolStripMenuItem.Click += new System.EventHandler(this.samplesToolStripMenuItem_Click);
            // 
            // linksToolStripMenuItem
            // 
            this.linksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onlineGalleryToolStripMenuItem,
            this.communityPageToolStripMenuItem,
            this.zalsaVanOnFacebookToolStripMenuItem,
            this.toolStripMenuItem1,
            this.detailsToolStripMenuItem});
            this.linksToolStripMenuItem.Name = "linksToolStripMenuItem";
            this.linksToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.linksToolStripMenuItem.Text = "&Links";
            // 
            // onlineGalleryToolStripMenuItem
            // 
            this.onlineGalleryToolStripMenuItem.Name = "onlineGalleryToolStripMenuItem";
            this.onlineGalleryToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.onlineGalleryToolStripMenuItem.Text = "&Online Gallery";
            this.onlineGalleryToolStripMenuItem.Click += new System.EventHandler(this.onlineGalleryToolStripMenuItem_Click);
            // 
            // communityPageToolStripMenuItem
            // 
            this.communityPageToolStripMenuItem.Name = "communityPageToolStripMenuItem";
            this.communityPageToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.communityPageToolStripMenuItem.Text = "&Spirograph on Facebook";
            this.communityPageToolStripMenuItem.Click += new System.EventHandler(this.communityPageToolStripMenuItem_Click);
            // 
            // zalsaVanOnFacebookToolStripMenuItem
            // 
            this.zalsaVanOnFacebookToolStripMenuItem.Name = "zalsaVanOnFacebookToolStripMenuItem";
            this.zalsaVanOnFacebookToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.zalsaVanOnFacebookToolStripMenuItem.Text = "&ZalsaVan on Facebook";
            this.zalsaVanOnFacebookToolStripMenuItem.Click += new System.EventHandler(this.zalsaVanOnFacebookToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(208, 6);
            // 
            // detailsToolStripMenuItem
            // 
            this.detailsToolStripMenuItem.Name = "detailsToolStripMenuItem";
            this.detailsToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.detailsToolStripMenuItem.Text = "&Art Gallery Details";
            this.detailsToolStripMenuItem.Click += new System.EventHandler(this.detailsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.contentsToolStripMenuItem.Text = "&Contents";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // lifeSavingTipToolStripMenuItem1
            // 
            this.lifeSavingTipToolStripMenuItem1.Name = "lifeSavingTipToolStripMenuItem1";
            this.lifeSavingTipToolStripMenuItem1.Size = new System.Drawing.Size(96, 20);
            this.lifeSavingTipToolStripMenuItem1.Text = "&Life Saving Tip";
            this.lifeSavingTipToolStripMenuItem1.Click += new System.EventHandler(this.lifeSavingTipToolStripMenuItem1_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(742, 566);
            this.Controls.Add(this.toolStripContainer);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.PerformLayout();
            this.toolStripContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer.TopToolStripPanel.PerformLayout();
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Threading.Thread messageThread;

        private System.Windows.Forms.ToolStripContainer toolStripContainer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private Spirograph.SpiroControl spiroControl;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pNGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jPGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gIFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bMPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tiffToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem samplesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem linksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animationSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalSaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem animationSaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem transparentBGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pNGToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tIFFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transparentBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lifeSavingTipToolStripMenuItem1;
        private System.Windows.Forms.Label label_message;
        private System.Windows.Forms.ToolStripMenuItem solidBackgroundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineGalleryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communityPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zalsaVanOnFacebookToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;

    }
}
