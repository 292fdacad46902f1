namespace DormeMex
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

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
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newOrOpenProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addPicturesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.applyToAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.editTabPage = new System.Windows.Forms.TabPage();
			this.cropTabPage = new System.Windows.Forms.TabPage();
			this.watermarkTabPage = new System.Windows.Forms.TabPage();
			this.scriptTabPage = new System.Windows.Forms.TabPage();
			this.imagesListBox = new System.Windows.Forms.ListBox();
			this.addPicturesDialog = new System.Windows.Forms.OpenFileDialog();
			this.rotateLeftButton = new System.Windows.Forms.Button();
			this.rotateRightButton = new System.Windows.Forms.Button();
			this.sharpenButton = new System.Windows.Forms.Button();
			this.brightnessLabel = new System.Windows.Forms.Label();
			this.brightnessNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.brightnessButton = new System.Windows.Forms.Button();
			this.contrastLabel = new System.Windows.Forms.Label();
			this.contrastNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.contrastButton = new System.Windows.Forms.Button();
			this.whiteBalanceLabel = new System.Windows.Forms.Label();
			this.whiteBalanceNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.whiteBalanceButton = new System.Windows.Forms.Button();
			this.levelsLabel = new System.Windows.Forms.Label();
			this.levelsLowNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.levelsHighNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.levelsButton = new System.Windows.Forms.Button();
			this.resizeLabel = new System.Windows.Forms.Label();
			this.resizeWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.resizeHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.resizeButton = new System.Windows.Forms.Button();
			this.cropRectangleLabel = new System.Windows.Forms.Label();
			this.cropXNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.cropYNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.cropSizeLabel = new System.Windows.Forms.Label();
			this.cropWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.cropHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.watermarkRectangleLabel = new System.Windows.Forms.Label();
			this.watermarkXNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.watermarkYNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.watermarkSizeLabel = new System.Windows.Forms.Label();
			this.watermarkWidthNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.watermarkHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.cropButton = new System.Windows.Forms.Button();
			this.watermarkFileButton = new System.Windows.Forms.Button();
			this.watermarkFileLabel = new System.Windows.Forms.Label();
			this.watermarkOpacityLabel = new System.Windows.Forms.Label();
			this.watermarkOpacityNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.watermarkButton = new System.Windows.Forms.Button();
			this.watermarkDialog = new System.Windows.Forms.OpenFileDialog();
			this.scriptPropertyGrid = new System.Windows.Forms.PropertyGrid();
			this.presetNameTextBox = new System.Windows.Forms.TextBox();
			this.savePresetButton = new System.Windows.Forms.Button();
			this.presetsListBox = new System.Windows.Forms.ListBox();
			this.clientIdLabel = new System.Windows.Forms.Label();
			this.clientIdTextBox = new System.Windows.Forms.TextBox();
			this.clientSecretLabel = new System.Windows.Forms.Label();
			this.clientSecretTextBox = new System.Windows.Forms.TextBox();
			this.connectButton = new System.Windows.Forms.Button();
			this.uploadButton = new System.Windows.Forms.Button();
			this.sirvAccountLabel = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.editTabPage.SuspendLayout();
			this.cropTabPage.SuspendLayout();
			this.watermarkTabPage.SuspendLayout();
			this.scriptTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brightnessNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contrastNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.whiteBalanceNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.levelsLowNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.levelsHighNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resizeWidthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.resizeHeightNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropXNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropYNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropWidthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cropHeightNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkXNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkYNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkWidthNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkHeightNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkOpacityNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.editToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newOrOpenProjectToolStripMenuItem,
			this.addPicturesToolStripMenuItem,
			this.saveProjectToolStripMenuItem});
			this.fileToolStripMenuItem.Text = "&File";
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			// 
			// newOrOpenProjectToolStripMenuItem
			// 
			this.newOrOpenProjectToolStripMenuItem.Text = "New or open project...";
			this.newOrOpenProjectToolStripMenuItem.Name = "newOrOpenProjectToolStripMenuItem";
			this.newOrOpenProjectToolStripMenuItem.Click += new System.EventHandler(this.newOrOpenProjectToolStripMenuItem_Click);
			// 
			// addPicturesToolStripMenuItem
			// 
			this.addPicturesToolStripMenuItem.Text = "Add pictures...";
			this.addPicturesToolStripMenuItem.Name = "addPicturesToolStripMenuItem";
			this.addPicturesToolStripMenuItem.Click += new System.EventHandler(this.addPicturesToolStripMenuItem_Click);
			// 
			// saveProjectToolStripMenuItem
			// 
			this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.saveProjectToolStripMenuItem.Text = "Save project";
			this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
			this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.undoToolStripMenuItem,
			this.redoToolStripMenuItem,
			this.applyToAllToolStripMenuItem});
			this.editToolStripMenuItem.Text = "&Edit";
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
			this.undoToolStripMenuItem.Text = "Undo";
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// redoToolStripMenuItem
			// 
			this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
			this.redoToolStripMenuItem.Text = "Redo";
			this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
			this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
			// 
			// applyToAllToolStripMenuItem
			// 
			this.applyToAllToolStripMenuItem.Text = "Apply to all pictures";
			this.applyToAllToolStripMenuItem.Name = "applyToAllToolStripMenuItem";
			this.applyToAllToolStripMenuItem.Click += new System.EventHandler(this.applyToAllToolStripMenuItem_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.SystemColors.ControlDark;
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.Name = "pictureBox1";
			// 
			// tabControl1
			// 
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.tabControl1.Size = new System.Drawing.Size(340, 656);
			this.tabControl1.Controls.Add(this.editTabPage);
			this.tabControl1.Controls.Add(this.cropTabPage);
			this.tabControl1.Controls.Add(this.watermarkTabPage);
			this.tabControl1.Controls.Add(this.scriptTabPage);
			this.tabControl1.Name = "tabControl1";
			// 
			// editTabPage
			// 
			this.editTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.editTabPage.Size = new System.Drawing.Size(332, 630);
			this.editTabPage.Text = "Edit";
			this.editTabPage.Controls.Add(this.rotateLeftButton);
			this.editTabPage.Controls.Add(this.rotateRightButton);
			this.editTabPage.Controls.Add(this.sharpenButton);
			this.editTabPage.Controls.Add(this.brightnessLabel);
			this.editTabPage.Controls.Add(this.brightnessNumericUpDown);
			this.editTabPage.Controls.Add(this.brightnessButton);
			this.editTabPage.Controls.Add(this.contrastLabel);
			this.editTabPage.Controls.Add(this.contrastNumericUpDown);
			this.editTabPage.Controls.Add(this.contrastButton);
			this.editTabPage.Controls.Add(this.whiteBalanceLabel);
			this.editTabPage.Controls.Add(this.whiteBalanceNumericUpDown);
			this.editTabPage.Controls.Add(this.whiteBalanceButton);
			this.editTabPage.Controls.Add(this.levelsLabel);
			this.editTabPage.Controls.Add(this.levelsLowNumericUpDown);
			this.editTabPage.Controls.Add(this.levelsHighNumericUpDown);
			this.editTabPage.Controls.Add(this.levelsButton);
			this.editTabPage.Controls.Add(this.resizeLabel);
			this.editTabPage.Controls.Add(this.resizeWidthNumericUpDown);
			this.editTabPage.Controls.Add(this.resizeHeightNumericUpDown);
			this.editTabPage.Controls.Add(this.resizeButton);
			this.editTabPage.Name = "editTabPage";
			// 
			// cropTabPage
			// 
			this.cropTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.cropTabPage.Size = new System.Drawing.Size(332, 630);
			this.cropTabPage.Text = "Crop";
			this.cropTabPage.Controls.Add(this.cropRectangleLabel);
			this.cropTabPage.Controls.Add(this.cropXNumericUpDown);
			this.cropTabPage.Controls.Add(this.cropYNumericUpDown);
			this.cropTabPage.Controls.Add(this.cropSizeLabel);
			this.cropTabPage.Controls.Add(this.cropWidthNumericUpDown);
			this.cropTabPage.Controls.Add(this.cropHeightNumericUpDown);
			this.cropTabPage.Controls.Add(this.cropButton);
			this.cropTabPage.Name = "cropTabPage";
			// 
			// watermarkTabPage
			// 
			this.watermarkTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.watermarkTabPage.Size = new System.Drawing.Size(332, 630);
			this.watermarkTabPage.Text = "Watermark";
			this.watermarkTabPage.Controls.Add(this.watermarkRectangleLabel);
			this.watermarkTabPage.Controls.Add(this.watermarkXNumericUpDown);
			this.watermarkTabPage.Controls.Add(this.watermarkYNumericUpDown);
			this.watermarkTabPage.Controls.Add(this.watermarkSizeLabel);
			this.watermarkTabPage.Controls.Add(this.watermarkWidthNumericUpDown);
			this.watermarkTabPage.Controls.Add(this.watermarkHeightNumericUpDown);
			this.watermarkTabPage.Controls.Add(this.watermarkFileButton);
			this.watermarkTabPage.Controls.Add(this.watermarkFileLabel);
			this.watermarkTabPage.Controls.Add(this.watermarkOpacityLabel);
			this.watermarkTabPage.Controls.Add(this.watermarkOpacityNumericUpDown);
			this.watermarkTabPage.Controls.Add(this.watermarkButton);
			this.watermarkTabPage.Name = "watermarkTabPage";
			// 
			// scriptTabPage
			// 
			this.scriptTabPage.Padding = new System.Windows.Forms.Padding(3);
			this.scriptTabPage.Size = new System.Drawing.Size(332, 630);
			this.scriptTabPage.Text = "Script";
			this.scriptTabPage.Controls.Add(this.scriptPropertyGrid);
			this.scriptTabPage.Controls.Add(this.presetNameTextBox);
			this.scriptTabPage.Controls.Add(this.savePresetButton);
			this.scriptTabPage.Controls.Add(this.presetsListBox);
			this.scriptTabPage.Controls.Add(this.clientIdLabel);
			this.scriptTabPage.Controls.Add(this.clientIdTextBox);
			this.scriptTabPage.Controls.Add(this.clientSecretLabel);
			this.scriptTabPage.Controls.Add(this.clientSecretTextBox);
			this.scriptTabPage.Controls.Add(this.connectButton);
			this.scriptTabPage.Controls.Add(this.uploadButton);
			this.scriptTabPage.Controls.Add(this.sirvAccountLabel);
			this.scriptTabPage.Name = "scriptTabPage";
			// 
			// imagesListBox
			// 
			this.imagesListBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.imagesListBox.IntegralHeight = false;
			this.imagesListBox.Size = new System.Drawing.Size(180, 656);
			this.imagesListBox.Name = "imagesListBox";
			this.imagesListBox.SelectedIndexChanged += new System.EventHandler(this.imagesListBox_SelectedIndexChanged);
			// 
			// addPicturesDialog
			// 
			this.addPicturesDialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff";
			this.addPicturesDialog.Multiselect = true;
			// 
			// rotateLeftButton
			// 
			this.rotateLeftButton.Location = new System.Drawing.Point(10, 10);
			this.rotateLeftButton.Size = new System.Drawing.Size(100, 23);
			this.rotateLeftButton.Text = "Rotate left";
			this.rotateLeftButton.UseVisualStyleBackColor = true;
			this.rotateLeftButton.Name = "rotateLeftButton";
			this.rotateLeftButton.Click += new System.EventHandler(this.rotateLeftButton_Click);
			// 
			// rotateRightButton
			// 
			this.rotateRightButton.Location = new System.Drawing.Point(115, 10);
			this.rotateRightButton.Size = new System.Drawing.Size(100, 23);
			this.rotateRightButton.Text = "Rotate right";
			this.rotateRightButton.UseVisualStyleBackColor = true;
			this.rotateRightButton.Name = "rotateRightButton";
			this.rotateRightButton.Click += new System.EventHandler(this.rotateRightButton_Click);
			// 
			// sharpenButton
			// 
			this.sharpenButton.Location = new System.Drawing.Point(220, 10);
			this.sharpenButton.Size = new System.Drawing.Size(100, 23);
			this.sharpenButton.Text = "Sharpen";
			this.sharpenButton.UseVisualStyleBackColor = true;
			this.sharpenButton.Name = "sharpenButton";
			this.sharpenButton.Click += new System.EventHandler(this.sharpenButton_Click);
			// 
			// brightnessLabel
			// 
			this.brightnessLabel.AutoSize = true;
			this.brightnessLabel.Location = new System.Drawing.Point(10, 53);
			this.brightnessLabel.Text = "Brightness:";
			this.brightnessLabel.Name = "brightnessLabel";
			// 
			// brightnessNumericUpDown
			// 
			this.brightnessNumericUpDown.Location = new System.Drawing.Point(115, 50);
			this.brightnessNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.brightnessNumericUpDown.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
			this.brightnessNumericUpDown.Size = new System.Drawing.Size(100, 20);
			this.brightnessNumericUpDown.Name = "brightnessNumericUpDown";
			// 
			// brightnessButton
			// 
			this.brightnessButton.Location = new System.Drawing.Point(220, 49);
			this.brightnessButton.Size = new System.Drawing.Size(100, 23);
			this.brightnessButton.Text = "Apply";
			this.brightnessButton.UseVisualStyleBackColor = true;
			this.brightnessButton.Name = "brightnessButton";
			this.brightnessButton.Click += new System.EventHandler(this.brightnessButton_Click);
			// 
			// contrastLabel
			// 
			this.contrastLabel.AutoSize = true;
			this.contrastLabel.Location = new System.Drawing.Point(10, 88);
			this.contrastLabel.Text = "Contrast:";
			this.contrastLabel.Name = "contrastLabel";
			// 
			// contrastNumericUpDown
			// 
			this.contrastNumericUpDown.Location = new System.Drawing.Point(115, 85);
			this.contrastNumericUpDown.Maximum = new decimal(new int[] { 127, 0, 0, 0 });
			this.contrastNumericUpDown.Minimum = new decimal(new int[] { 127, 0, 0, -2147483648 });
			this.contrastNumericUpDown.Size = new System.Drawing.Size(100, 20);
			this.contrastNumericUpDown.Name = "contrastNumericUpDown";
			// 
			// contrastButton
			// 
			this.contrastButton.Location = new System.Drawing.Point(220, 84);
			this.contrastButton.Size = new System.Drawing.Size(100, 23);
			this.contrastButton.Text = "Apply";
			this.contrastButton.UseVisualStyleBackColor = true;
			this.contrastButton.Name = "contrastButton";
			this.contrastButton.Click += new System.EventHandler(this.contrastButton_Click);
			// 
			// whiteBalanceLabel
			// 
			this.whiteBalanceLabel.AutoSize = true;
			this.whiteBalanceLabel.Location = new System.Drawing.Point(10, 123);
			this.whiteBalanceLabel.Text = "White balance (K):";
			this.whiteBalanceLabel.Name = "whiteBalanceLabel";
			// 
			// whiteBalanceNumericUpDown
			// 
			this.whiteBalanceNumericUpDown.Location = new System.Drawing.Point(115, 120);
			this.whiteBalanceNumericUpDown.Maximum = new decimal(new int[] { 40000, 0, 0, 0 });
			this.whiteBalanceNumericUpDown.Minimum = new decimal(new int[] { 1000, 0, 0, 0 });
			this.whiteBalanceNumericUpDown.Size = new System.Drawing.Size(100, 20);
			this.whiteBalanceNumericUpDown.Increment = new decimal(new int[] { 100, 0, 0, 0 });
			this.whiteBalanceNumericUpDown.Value = new decimal(new int[] { 6500, 0, 0, 0 });
			this.whiteBalanceNumericUpDown.Name = "whiteBalanceNumericUpDown";
			// 
			// whiteBalanceButton
			// 
			this.whiteBalanceButton.Location = new System.Drawing.Point(220, 119);
			this.whiteBalanceButton.Size = new System.Drawing.Size(100, 23);
			this.whiteBalanceButton.Text = "Apply";
			this.whiteBalanceButton.UseVisualStyleBackColor = true;
			this.whiteBalanceButton.Name = "whiteBalanceButton";
			this.whiteBalanceButton.Click += new System.EventHandler(this.whiteBalanceButton_Click);
			// 
			// levelsLabel
			// 
			this.levelsLabel.AutoSize = true;
			this.levelsLabel.Location = new System.Drawing.Point(10, 158);
			this.levelsLabel.Text = "Levels (in):";
			this.levelsLabel.Name = "levelsLabel";
			// 
			// levelsLowNumericUpDown
			// 
			this.levelsLowNumericUpDown.Location = new System.Drawing.Point(115, 155);
			this.levelsLowNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.levelsLowNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.levelsLowNumericUpDown.Name = "levelsLowNumericUpDown";
			// 
			// levelsHighNumericUpDown
			// 
			this.levelsHighNumericUpDown.Location = new System.Drawing.Point(167, 155);
			this.levelsHighNumericUpDown.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.levelsHighNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.levelsHighNumericUpDown.Value = new decimal(new int[] { 255, 0, 0, 0 });
			this.levelsHighNumericUpDown.Name = "levelsHighNumericUpDown";
			// 
			// levelsButton
			// 
			this.levelsButton.Location = new System.Drawing.Point(220, 154);
			this.levelsButton.Size = new System.Drawing.Size(100, 23);
			this.levelsButton.Text = "Apply";
			this.levelsButton.UseVisualStyleBackColor = true;
			this.levelsButton.Name = "levelsButton";
			this.levelsButton.Click += new System.EventHandler(this.levelsButton_Click);
			// 
			// resizeLabel
			// 
			this.resizeLabel.AutoSize = true;
			this.resizeLabel.Location = new System.Drawing.Point(10, 193);
			this.resizeLabel.Text = "Resize (w, h):";
			this.resizeLabel.Name = "resizeLabel";
			// 
			// resizeWidthNumericUpDown
			// 
			this.resizeWidthNumericUpDown.Location = new System.Drawing.Point(115, 190);
			this.resizeWidthNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.resizeWidthNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.resizeWidthNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.resizeWidthNumericUpDown.Value = new decimal(new int[] { 640, 0, 0, 0 });
			this.resizeWidthNumericUpDown.Name = "resizeWidthNumericUpDown";
			// 
			// resizeHeightNumericUpDown
			// 
			this.resizeHeightNumericUpDown.Location = new System.Drawing.Point(167, 190);
			this.resizeHeightNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.resizeHeightNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.resizeHeightNumericUpDown.Size = new System.Drawing.Size(48, 20);
			this.resizeHeightNumericUpDown.Value = new decimal(new int[] { 480, 0, 0, 0 });
			this.resizeHeightNumericUpDown.Name = "resizeHeightNumericUpDown";
			// 
			// resizeButton
			// 
			this.resizeButton.Location = new System.Drawing.Point(220, 189);
			this.resizeButton.Size = new System.Drawing.Size(100, 23);
			this.resizeButton.Text = "Apply";
			this.resizeButton.UseVisualStyleBackColor = true;
			this.resizeButton.Name = "resizeButton";
			this.resizeButton.Click += new System.EventHandler(this.resizeButton_Click);
			// 
			// cropRectangleLabel
			// 
			this.cropRectangleLabel.AutoSize = true;
			this.cropRectangleLabel.Location = new System.Drawing.Point(10, 13);
			this.cropRectangleLabel.Text = "X, Y:";
			this.cropRectangleLabel.Name = "cropRectangleLabel";
			// 
			// cropXNumericUpDown
			// 
			this.cropXNumericUpDown.Location = new System.Drawing.Point(115, 10);
			this.cropXNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.cropXNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.cropXNumericUpDown.Name = "cropXNumericUpDown";
			// 
			// cropYNumericUpDown
			// 
			this.cropYNumericUpDown.Location = new System.Drawing.Point(180, 10);
			this.cropYNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.cropYNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.cropYNumericUpDown.Name = "cropYNumericUpDown";
			// 
			// cropSizeLabel
			// 
			this.cropSizeLabel.AutoSize = true;
			this.cropSizeLabel.Location = new System.Drawing.Point(10, 48);
			this.cropSizeLabel.Text = "Width, height:";
			this.cropSizeLabel.Name = "cropSizeLabel";
			// 
			// cropWidthNumericUpDown
			// 
			this.cropWidthNumericUpDown.Location = new System.Drawing.Point(115, 45);
			this.cropWidthNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.cropWidthNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.cropWidthNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.cropWidthNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.cropWidthNumericUpDown.Name = "cropWidthNumericUpDown";
			// 
			// cropHeightNumericUpDown
			// 
			this.cropHeightNumericUpDown.Location = new System.Drawing.Point(180, 45);
			this.cropHeightNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.cropHeightNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.cropHeightNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.cropHeightNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.cropHeightNumericUpDown.Name = "cropHeightNumericUpDown";
			// 
			// watermarkRectangleLabel
			// 
			this.watermarkRectangleLabel.AutoSize = true;
			this.watermarkRectangleLabel.Location = new System.Drawing.Point(10, 48);
			this.watermarkRectangleLabel.Text = "X, Y:";
			this.watermarkRectangleLabel.Name = "watermarkRectangleLabel";
			// 
			// watermarkXNumericUpDown
			// 
			this.watermarkXNumericUpDown.Location = new System.Drawing.Point(115, 45);
			this.watermarkXNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.watermarkXNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.watermarkXNumericUpDown.Name = "watermarkXNumericUpDown";
			// 
			// watermarkYNumericUpDown
			// 
			this.watermarkYNumericUpDown.Location = new System.Drawing.Point(180, 45);
			this.watermarkYNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.watermarkYNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.watermarkYNumericUpDown.Name = "watermarkYNumericUpDown";
			// 
			// watermarkSizeLabel
			// 
			this.watermarkSizeLabel.AutoSize = true;
			this.watermarkSizeLabel.Location = new System.Drawing.Point(10, 83);
			this.watermarkSizeLabel.Text = "Width, height:";
			this.watermarkSizeLabel.Name = "watermarkSizeLabel";
			// 
			// watermarkWidthNumericUpDown
			// 
			this.watermarkWidthNumericUpDown.Location = new System.Drawing.Point(115, 80);
			this.watermarkWidthNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.watermarkWidthNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.watermarkWidthNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.watermarkWidthNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.watermarkWidthNumericUpDown.Name = "watermarkWidthNumericUpDown";
			// 
			// watermarkHeightNumericUpDown
			// 
			this.watermarkHeightNumericUpDown.Location = new System.Drawing.Point(180, 80);
			this.watermarkHeightNumericUpDown.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
			this.watermarkHeightNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.watermarkHeightNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.watermarkHeightNumericUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
			this.watermarkHeightNumericUpDown.Name = "watermarkHeightNumericUpDown";
			// 
			// cropButton
			// 
			this.cropButton.Location = new System.Drawing.Point(220, 80);
			this.cropButton.Size = new System.Drawing.Size(100, 23);
			this.cropButton.Text = "Crop";
			this.cropButton.UseVisualStyleBackColor = true;
			this.cropButton.Name = "cropButton";
			this.cropButton.Click += new System.EventHandler(this.cropButton_Click);
			// 
			// watermarkFileButton
			// 
			this.watermarkFileButton.Location = new System.Drawing.Point(10, 10);
			this.watermarkFileButton.Size = new System.Drawing.Size(100, 23);
			this.watermarkFileButton.Text = "Choose picture...";
			this.watermarkFileButton.UseVisualStyleBackColor = true;
			this.watermarkFileButton.Name = "watermarkFileButton";
			this.watermarkFileButton.Click += new System.EventHandler(this.watermarkFileButton_Click);
			// 
			// watermarkFileLabel
			// 
			this.watermarkFileLabel.AutoEllipsis = true;
			this.watermarkFileLabel.Location = new System.Drawing.Point(115, 15);
			this.watermarkFileLabel.Size = new System.Drawing.Size(205, 15);
			this.watermarkFileLabel.Text = "No picture chosen";
			this.watermarkFileLabel.Name = "watermarkFileLabel";
			// 
			// watermarkOpacityLabel
			// 
			this.watermarkOpacityLabel.AutoSize = true;
			this.watermarkOpacityLabel.Location = new System.Drawing.Point(10, 118);
			this.watermarkOpacityLabel.Text = "Opacity:";
			this.watermarkOpacityLabel.Name = "watermarkOpacityLabel";
			// 
			// watermarkOpacityNumericUpDown
			// 
			this.watermarkOpacityNumericUpDown.Location = new System.Drawing.Point(115, 115);
			this.watermarkOpacityNumericUpDown.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
			this.watermarkOpacityNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.watermarkOpacityNumericUpDown.DecimalPlaces = 2;
			this.watermarkOpacityNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
			this.watermarkOpacityNumericUpDown.Value = new decimal(new int[] { 5, 0, 0, 65536 });
			this.watermarkOpacityNumericUpDown.Name = "watermarkOpacityNumericUpDown";
			// 
			// watermarkButton
			// 
			this.watermarkButton.Location = new System.Drawing.Point(220, 150);
			this.watermarkButton.Size = new System.Drawing.Size(100, 23);
			this.watermarkButton.Text = "Add watermark";
			this.watermarkButton.UseVisualStyleBackColor = true;
			this.watermarkButton.Name = "watermarkButton";
			this.watermarkButton.Click += new System.EventHandler(this.watermarkButton_Click);
			// 
			// watermarkDialog
			// 
			this.watermarkDialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
			// 
			// scriptPropertyGrid
			// 
			this.scriptPropertyGrid.Location = new System.Drawing.Point(3, 3);
			this.scriptPropertyGrid.Size = new System.Drawing.Size(326, 300);
			this.scriptPropertyGrid.ToolbarVisible = false;
			this.scriptPropertyGrid.Name = "scriptPropertyGrid";
			// 
			// presetNameTextBox
			// 
			this.presetNameTextBox.Location = new System.Drawing.Point(10, 312);
			this.presetNameTextBox.Size = new System.Drawing.Size(205, 20);
			this.presetNameTextBox.Name = "presetNameTextBox";
			// 
			// savePresetButton
			// 
			this.savePresetButton.Location = new System.Drawing.Point(220, 310);
			this.savePresetButton.Size = new System.Drawing.Size(100, 23);
			this.savePresetButton.Text = "Save preset";
			this.savePresetButton.UseVisualStyleBackColor = true;
			this.savePresetButton.Name = "savePresetButton";
			this.savePresetButton.Click += new System.EventHandler(this.savePresetButton_Click);
			// 
			// presetsListBox
			// 
			this.presetsListBox.IntegralHeight = false;
			this.presetsListBox.Location = new System.Drawing.Point(10, 340);
			this.presetsListBox.Size = new System.Drawing.Size(310, 60);
			this.presetsListBox.Name = "presetsListBox";
			this.presetsListBox.SelectedIndexChanged += new System.EventHandler(this.presetsListBox_SelectedIndexChanged);
			// 
			// clientIdLabel
			// 
			this.clientIdLabel.AutoSize = true;
			this.clientIdLabel.Location = new System.Drawing.Point(10, 418);
			this.clientIdLabel.Text = "Client ID:";
			this.clientIdLabel.Name = "clientIdLabel";
			// 
			// clientIdTextBox
			// 
			this.clientIdTextBox.Location = new System.Drawing.Point(115, 415);
			this.clientIdTextBox.Size = new System.Drawing.Size(205, 20);
			this.clientIdTextBox.Name = "clientIdTextBox";
			// 
			// clientSecretLabel
			// 
			this.clientSecretLabel.AutoSize = true;
			this.clientSecretLabel.Location = new System.Drawing.Point(10, 444);
			this.clientSecretLabel.Text = "Client secret:";
			this.clientSecretLabel.Name = "clientSecretLabel";
			// 
			// clientSecretTextBox
			// 
			this.clientSecretTextBox.Location = new System.Drawing.Point(115, 441);
			this.clientSecretTextBox.Size = new System.Drawing.Size(205, 20);
			this.clientSecretTextBox.UseSystemPasswordChar = true;
			this.clientSecretTextBox.Name = "clientSecretTextBox";
			// 
			// connectButton
			// 
			this.connectButton.Location = new System.Drawing.Point(115, 467);
			this.connectButton.Size = new System.Drawing.Size(100, 23);
			this.connectButton.Text = "Connect";
			this.connectButton.UseVisualStyleBackColor = true;
			this.connectButton.Name = "connectButton";
			this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
			// 
			// uploadButton
			// 
			this.uploadButton.Enabled = false;
			this.uploadButton.Location = new System.Drawing.Point(220, 467);
			this.uploadButton.Size = new System.Drawing.Size(100, 23);
			this.uploadButton.Text = "Upload";
			this.uploadButton.UseVisualStyleBackColor = true;
			this.uploadButton.Name = "uploadButton";
			this.uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
			// 
			// sirvAccountLabel
			// 
			this.sirvAccountLabel.Location = new System.Drawing.Point(10, 500);
			this.sirvAccountLabel.Size = new System.Drawing.Size(310, 80);
			this.sirvAccountLabel.Text = "Not connected";
			this.sirvAccountLabel.Name = "sirvAccountLabel";
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.imagesListBox);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DormeMex";
			this.scriptTabPage.ResumeLayout(false);
			this.scriptTabPage.PerformLayout();
			this.watermarkTabPage.ResumeLayout(false);
			this.watermarkTabPage.PerformLayout();
			this.cropTabPage.ResumeLayout(false);
			this.cropTabPage.PerformLayout();
			this.editTabPage.ResumeLayout(false);
			this.editTabPage.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brightnessNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contrastNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.whiteBalanceNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.levelsLowNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.levelsHighNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resizeWidthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resizeHeightNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropXNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropYNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropWidthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cropHeightNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkXNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkYNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkWidthNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkHeightNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.watermarkOpacityNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem newOrOpenProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addPicturesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyToAllToolStripMenuItem;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage editTabPage;
		private System.Windows.Forms.TabPage cropTabPage;
		private System.Windows.Forms.TabPage watermarkTabPage;
		private System.Windows.Forms.TabPage scriptTabPage;
		private System.Windows.Forms.ListBox imagesListBox;
		private System.Windows.Forms.OpenFileDialog addPicturesDialog;
		private System.Windows.Forms.Button rotateLeftButton;
		private System.Windows.Forms.Button rotateRightButton;
		private System.Windows.Forms.Button sharpenButton;
		private System.Windows.Forms.Label brightnessLabel;
		private System.Windows.Forms.NumericUpDown brightnessNumericUpDown;
		private System.Windows.Forms.Button brightnessButton;
		private System.Windows.Forms.Label contrastLabel;
		private System.Windows.Forms.NumericUpDown contrastNumericUpDown;
		private System.Windows.Forms.Button contrastButton;
		private System.Windows.Forms.Label whiteBalanceLabel;
		private System.Windows.Forms.NumericUpDown whiteBalanceNumericUpDown;
		private System.Windows.Forms.Button whiteBalanceButton;
		private System.Windows.Forms.Label levelsLabel;
		private System.Windows.Forms.NumericUpDown levelsLowNumericUpDown;
		private System.Windows.Forms.NumericUpDown levelsHighNumericUpDown;
		private System.Windows.Forms.Button levelsButton;
		private System.Windows.Forms.Label resizeLabel;
		private System.Windows.Forms.NumericUpDown resizeWidthNumericUpDown;
		private System.Windows.Forms.NumericUpDown resizeHeightNumericUpDown;
		private System.Windows.Forms.Button resizeButton;
		private System.Windows.Forms.Label cropRectangleLabel;
		private System.Windows.Forms.NumericUpDown cropXNumericUpDown;
		private System.Windows.Forms.NumericUpDown cropYNumericUpDown;
		private System.Windows.Forms.Label cropSizeLabel;
		private System.Windows.Forms.NumericUpDown cropWidthNumericUpDown;
		private System.Windows.Forms.NumericUpDown cropHeightNumericUpDown;
		private System.Windows.Forms.Label watermarkRectangleLabel;
		private System.Windows.Forms.NumericUpDown watermarkXNumericUpDown;
		private System.Windows.Forms.NumericUpDown watermarkYNumericUpDown;
		private System.Windows.Forms.Label watermarkSizeLabel;
		private System.Windows.Forms.NumericUpDown watermarkWidthNumericUpDown;
		private System.Windows.Forms.NumericUpDown watermarkHeightNumericUpDown;
		private System.Windows.Forms.Button cropButton;
		private System.Windows.Forms.Button watermarkFileButton;
		private System.Windows.Forms.Label watermarkFileLabel;
		private System.Windows.Forms.Label watermarkOpacityLabel;
		private System.Windows.Forms.NumericUpDown watermarkOpacityNumericUpDown;
		private System.Windows.Forms.Button watermarkButton;
		private System.Windows.Forms.OpenFileDialog watermarkDialog;
		private System.Windows.Forms.PropertyGrid scriptPropertyGrid;
		private System.Windows.Forms.TextBox presetNameTextBox;
		private System.Windows.Forms.Button savePresetButton;
		private System.Windows.Forms.ListBox presetsListBox;
		private System.Windows.Forms.Label clientIdLabel;
		private System.Windows.Forms.TextBox clientIdTextBox;
		private System.Windows.Forms.Label clientSecretLabel;
		private System.Windows.Forms.TextBox clientSecretTextBox;
		private System.Windows.Forms.Button connectButton;
		private System.Windows.Forms.Button uploadButton;
		private System.Windows.Forms.Label sirvAccountLabel;
	}
}
