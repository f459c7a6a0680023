using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AudioSpectrumAdvance;

public partial class Form1
{
    private IContainer components;

    private ComboBox comboBox1;

    private ContextMenuStrip Strip_Mnu;

    private ToolStripMenuItem Close_Mnu;

    private ToolStripMenuItem Controler_Mnu;

    private ToolStripSeparator toolStripSeparator1;

    internal System.Windows.Forms.Integration.ElementHost elementHost1;

    internal Spectrum spectrum1;

    internal System.Windows.Forms.Timer TimO_1;

    internal PictureBox Circle_Pbx;

    internal PictureBox Line_Pbx;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
        comboBox1 = new ComboBox();
        TimO_1 = new System.Windows.Forms.Timer(components);
        Strip_Mnu = new ContextMenuStrip(components);
        Controler_Mnu = new ToolStripMenuItem();
        toolStripSeparator1 = new ToolStripSeparator();
        Close_Mnu = new ToolStripMenuItem();
        Circle_Pbx = new PictureBox();
        elementHost1 = new System.Windows.Forms.Integration.ElementHost();
        spectrum1 = new Spectrum();
        Line_Pbx = new PictureBox();
        Strip_Mnu.SuspendLayout();
        ((ISupportInitialize)Circle_Pbx).BeginInit();
        ((ISupportInitialize)Line_Pbx).BeginInit();
        SuspendLayout();
        comboBox1.FormattingEnabled = true;
        comboBox1.Location = new Point(12, 498);
        comboBox1.Name = "comboBox1";
        comboBox1.Size = new Size(39, 21);
        comboBox1.TabIndex = 3;
        comboBox1.Visible = false;
        TimO_1.Interval = 25;
        TimO_1.Tick += TimO_1_Tick;
        Strip_Mnu.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        Strip_Mnu.ImageScalingSize = new Size(32, 32);
        Strip_Mnu.Items.AddRange(new ToolStripItem[] { Controler_Mnu, toolStripSeparator1, Close_Mnu });
        Strip_Mnu.Name = "Strip_Mnu";
        Strip_Mnu.Size = new Size(140, 86);
        Controler_Mnu.Image = ZenteNex.Properties.Resources.form_ico;
        Controler_Mnu.Name = "Controler_Mnu";
        Controler_Mnu.Size = new Size(139, 38);
        Controler_Mnu.Text = "Control";
        Controler_Mnu.Click += Controler_Mnu_Click;
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(136, 6);
        Close_Mnu.Image = ZenteNex.Properties.Resources.close_ico;
        Close_Mnu.Name = "Close_Mnu";
        Close_Mnu.Size = new Size(139, 38);
        Close_Mnu.Text = "Close";
        Close_Mnu.Click += Close_Mnu_Click;
        Circle_Pbx.ContextMenuStrip = Strip_Mnu;
        Circle_Pbx.Location = new Point(294, 21);
        Circle_Pbx.Name = "Circle_Pbx";
        Circle_Pbx.Size = new Size(168, 78);
        Circle_Pbx.TabIndex = 72;
        Circle_Pbx.TabStop = false;
        Circle_Pbx.Visible = false;
        elementHost1.BackColor = Color.Black;
        elementHost1.ContextMenuStrip = Strip_Mnu;
        elementHost1.Location = new Point(23, 12);
        elementHost1.Name = "elementHost1";
        elementHost1.Size = new Size(91, 78);
        elementHost1.TabIndex = 0;
        elementHost1.Child = spectrum1;
        Line_Pbx.ContextMenuStrip = Strip_Mnu;
        Line_Pbx.Location = new Point(111, 132);
        Line_Pbx.Name = "Line_Pbx";
        Line_Pbx.Size = new Size(168, 78);
        Line_Pbx.TabIndex = 73;
        Line_Pbx.TabStop = false;
        Line_Pbx.Visible = false;
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Black;
        ClientSize = new Size(1284, 531);
        Controls.Add(Line_Pbx);
        Controls.Add(Circle_Pbx);
        Controls.Add(comboBox1);
        Controls.Add(elementHost1);
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        Icon = (Icon)resources.GetObject("$this.Icon");
        Name = "Form1";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "ZenteNex";
        Strip_Mnu.ResumeLayout(false);
        ((ISupportInitialize)Circle_Pbx).EndInit();
        ((ISupportInitialize)Line_Pbx).EndInit();
        ResumeLayout(false);
    }
}
