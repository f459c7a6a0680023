/*
 * Shows live audio levels either as the hosted Spectrum control or as rectangles and ellipses
 * painted on a picture box, whose colours, sizes and positions follow the spectrum's bar values.
 * CreateCircle builds the element rectangles (CercleLocation) and their home positions
 * (TempX/TempY) from Block and MultiCT, then starts the 25 ms timer and hooks the paint handler.
 * On each tick, 65 bar values go into Levels and become colours and sizes, the elements are moved
 * or resized according to Modsize, Fxmod, SizeChange and CenterElement, and the picture box
 * repaints. Modes are set from the control panel or by UDP text commands, which a background
 * thread receives and hands to the UI thread through Invoke and DataServer. Errors are appended to
 * Error.log and never shown.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AudioSpectrumAdvance;

public partial class Form1 : Form
{
    /// <summary>
    /// Thread that runs ServerLoad's blocking receive loop. It is a foreground thread, so
    /// Environment.Exit in the close handler is what ends the process while it waits.
    /// </summary>
    public Thread ThreadReceive;

    /// <summary>
    /// Port number as text. ServerLoad converts it with Convert.ToInt32, so an empty or non-numeric
    /// value throws there, gets logged, and no socket is bound.
    /// </summary>
    public string portUse = "";

    /// <summary>
    /// Built in the constructor around spectrum1 and the hidden comboBox1. SelectColorSpectrum and
    /// SelectSizeSpectr pass their values on to it.
    /// </summary>
    private readonly Analyzer analyzer;

    /// <summary>
    /// Null until the "Control" menu item first creates it, passing this form in. RandomColors
    /// writes to its text box and SelectSizeSpectr reads two of its text boxes.
    /// </summary>
    private ZenteNex.Controler_Frm cControler_Frm;

    /// <summary>
    /// Gives the random colour channels, drawn again for every element on every tick when Valrand
    /// is 1 to 10.
    /// </summary>
    private readonly Random rnd = new();

    private int ElementShape;

    /// <summary>
    /// 0 fills shapes and 1 outlines them. Set by the "fill" and "draw" commands and by each block
    /// preset.
    /// </summary>
    public int VerifyDrawFill;

    /// <summary>
    /// One rectangle per painted element. Its length is 65, 130 or 270, depending on Block and
    /// MultiCT. The tick changes these rectangles in place and the paint handler draws them.
    /// </summary>
    private Rectangle[] CercleLocation;

    /// <summary>
    /// Always 65 colours, whatever the element count. The paint handler picks from it with the
    /// wrapping iCountPaint index, so layouts with more than 65 elements reuse colours.
    /// </summary>
    private Color[] ColorSelect;

    /// <summary>
    /// A per-tick copy of Levels, read as a pixel size by the SizeChange modes.
    /// </summary>
    private int[] SizeCircle;

    /// <summary>
    /// The 65 bar values read on each tick. They are used directly as ARGB components, so a value
    /// outside 0..255 makes Color.FromArgb throw; the tick's catch then logs it and the frame is
    /// skipped.
    /// </summary>
    private int[] Levels;

    /// <summary>
    /// Home X of each element as CreateCircle placed it. Falling and sliding elements return here,
    /// centring measures from here, and ReplaceCircle restores it.
    /// </summary>
    private int[] TempX;

    /// <summary>
    /// Home Y of each element, used the same way as TempX.
    /// </summary>
    private int[] TempY;

    /// <summary>
    /// Width of each element as CreateCircle built it.
    /// </summary>
    private int[] TempW;

    /// <summary>
    /// Height of each element as CreateCircle built it.
    /// </summary>
    private int[] TempH;

    /// <summary>
    /// 1 turns on the per-tick resize and movement selected by Modsize. The "sizechangeoff" command
    /// sets 0 and calls ReplaceCircle so the elements return to their built size and place.
    /// </summary>
    public int SizeChange;

    /// <summary>
    /// Colour mode, 0 to 10. It picks which ARGB channels follow the level and which are random.
    /// </summary>
    public int Valrand;

    /// <summary>
    /// Animation mode, 0 to 8. The commands "modea" to "modeh" set 1 to 8 in turn.
    /// </summary>
    public int Modsize;

    /// <summary>
    /// Rolling index from 0 to 64, shared by the tick's resize loop and the paint loop. Each loop
    /// advances it once per element, so with 270 elements it moves on by 270 mod 65 = 10 per pass
    /// and the level-to-element mapping shifts each frame. With 65 or 130 elements it comes back to
    /// the same start.
    /// </summary>
    private int iCountPaint;

    /// <summary>
    /// Rolling index from 0 to 64 for Fxmod 2. It advances 130 per tick on the 130-element layouts,
    /// so it returns to the same start on every tick.
    /// </summary>
    private int iCountBlock;

    /// <summary>
    /// 0 builds a 65-element grid of W_1 × H_1 cells and 1 builds a 270-element grid of W_2 × H_2
    /// cells. It also picks the smaller size divisors in the tick. SelectTypeForm(4) toggles it.
    /// </summary>
    public int MultiCT;

    /// <summary>
    /// With Modsize 0 to 2, 1 keeps each resized element centred on its home cell instead of
    /// anchored at its top-left corner.
    /// </summary>
    public int CenterElement;

    /// <summary>
    /// Layout chosen in CreateCircle: 0 grid, 1 and 2 nested squares, 3 two diagonal fans, 4
    /// stacked full-width strips, 5 one row, 6 a top row and a bottom row.
    /// </summary>
    public int Block;

    /// <summary>
    /// Level-driven vertical placement applied after the size step: 1 moves a single row and 2
    /// moves a mirrored pair of rows. 0 turns it off.
    /// </summary>
    public int Fxmod;

    /// <summary>
    /// Set to 1 once the control panel is opened, so the menu item opens it only the first time.
    /// </summary>
    public int ControlStart;

    public int ModAuto;

    public System.Windows.Threading.DispatcherTimer TimerMod;

    /// <summary>
    /// Element width from the last CreateCircle. After the nested and fan layouts it holds the last
    /// element's size, not the first's. ReplaceCircle gives every element this size, and centring
    /// adds half of it.
    /// </summary>
    private int widthCreateCircle = 80;

    /// <summary>
    /// Element height from the last CreateCircle, used the same way as widthCreateCircle.
    /// </summary>
    private int heightCreateCircle = 80;

    /// <summary>
    /// Cell size for the 65-element grid (MultiCT 0). With the 5 px gap this makes a pitch of 125.
    /// </summary>
    public int W_1 = 120;

    public int H_1 = 120;

    /// <summary>
    /// Cell size for the 270-element grid (MultiCT 1). The pitch is 65.
    /// </summary>
    public int W_2 = 60;

    public int H_2 = 60;

    /// <summary>
    /// Starting size of the outermost square for Block 1. Each next square is 32 px smaller.
    /// </summary>
    public int W_3 = 1040;

    public int H_3 = 1040;

    /// <summary>
    /// Starting size of the outermost square for Block 2. Each next square is 16 px smaller.
    /// </summary>
    public int W_4 = 1040;

    public int H_4 = 1040;

    /// <summary>
    /// Block 5 element size. With a 3 px gap the pitch is 29, so 65 elements span 1885 px.
    /// </summary>
    private readonly int W_5 = 26;

    public int H_5 = 18;

    /// <summary>
    /// Block 6 element size. Each of its two rows uses the same 29 px pitch as Block 5.
    /// </summary>
    private readonly int W_6 = 26;

    public int H_6 = 18;

    /// <summary>
    /// 0 until the first CreateCircle. That call skips clearing the arrays, which are still null
    /// then.
    /// </summary>
    private int InitStart;

    /// <summary>
    /// Recreated for every element in the paint handler. The previous brush is disposed first.
    /// </summary>
    public System.Drawing.SolidBrush FillBrush;

    /// <summary>
    /// Recreated for every element next to FillBrush and disposed in the same way.
    /// </summary>
    private System.Drawing.Pen OutlinePen;

    public int SizeSize;

    public Form1()
    {
        // Must run first: everything below uses the designer-created controls.
        InitializeComponent();
        // Closing this form ends the whole process, including the UDP thread blocked in Receive.
        FormClosed += Main_Frm_FormClosed;
        Un4seen.Bass.BassNet.Registration("registration@example.com", "BASS_REGISTRATION_KEY");
        // Overrides the designer's small host size so the spectrum view fills the form at start.
        elementHost1.Dock = DockStyle.Fill;
        // The analyzer gets the spectrum control to drive and the hidden combo box. Its Enable and
        // DisplayEnable flags are switched on at once.
        analyzer = new Analyzer(spectrum1, comboBox1)
        {
            Enable = true,
            DisplayEnable = true
        };
    }

    private void Main_Frm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Exits with code 0 and stops every thread, including a foreground receive thread that
        // would otherwise keep the process alive.
        Environment.Exit(0);
    }

    public void SelectColorSpectrum(int Colorvalue)
    {
        // Passes the colour value straight to the analyzer, with no range check here.
        analyzer.ColorSimple(Colorvalue);
    }

    public void SelectTypeForm(int Data)
    {
        // 1 shows the Spectrum control and stops the timer. 2 and 3 show the picture box with
        // rectangles or ellipses and rebuild the elements. 4 toggles MultiCT and rebuilds without
        // changing which view shows. 5 shows Line_Pbx and rebuilds. Any other value shows the
        // Spectrum control and leaves Line_Pbx as it is.
        switch (Data)
        {
            case 1:
                elementHost1.Dock = DockStyle.Fill;
                Circle_Pbx.Dock = DockStyle.None;
                Line_Pbx.Dock = DockStyle.None;
                elementHost1.Visible = true;
                Circle_Pbx.Visible = false;
                Line_Pbx.Visible = false;
                // Stops the tick loop; the next CreateCircle turns it back on.
                TimO_1.Enabled = false;
                break;
            case 2:
                // ElementShape picks the shape the paint handler draws: 0 for rectangles (tiles), 1
                // for ellipses.
                ElementShape = 0;
                elementHost1.Dock = DockStyle.None;
                Circle_Pbx.Dock = DockStyle.Fill;
                Line_Pbx.Dock = DockStyle.None;
                elementHost1.Visible = false;
                Line_Pbx.Visible = false;
                Circle_Pbx.Visible = true;
                // Rebuilding here also starts the timer and attaches the paint handler.
                CreateCircle();
                break;
            case 3:
                ElementShape = 1;
                elementHost1.Dock = DockStyle.None;
                Circle_Pbx.Dock = DockStyle.Fill;
                Line_Pbx.Dock = DockStyle.None;
                elementHost1.Visible = false;
                Line_Pbx.Visible = false;
                Circle_Pbx.Visible = true;
                CreateCircle();
                break;
            case 4:
                // MultiCT values other than 0 and 1 are left unchanged.
                if (MultiCT == 0)
                {
                    MultiCT = 1;
                }
                else if (MultiCT == 1)
                {
                    MultiCT = 0;
                }
                // The element count changes between 65 and 270, so the arrays must be rebuilt
                // before the next tick.
                CreateCircle();
                break;
            case 5:
                elementHost1.Dock = DockStyle.None;
                Circle_Pbx.Dock = DockStyle.None;
                Line_Pbx.Dock = DockStyle.Fill;
                elementHost1.Visible = false;
                Circle_Pbx.Visible = false;
                Line_Pbx.Visible = true;
                CreateCircle();
                break;
            default:
                elementHost1.Dock = DockStyle.Fill;
                Circle_Pbx.Dock = DockStyle.None;
                elementHost1.Visible = true;
                Circle_Pbx.Visible = false;
                TimO_1.Enabled = false;
                break;
        }
    }

    public void RandomColors()
    {
        // Cycles through 0..10 and then back to 0. Each value picks which colour channels follow
        // the level and which are random on every frame. The control panel's text box shows the
        // new value once the panel has been opened.
        if (Valrand < 10)
        {
            Valrand++;
        }
        else if (Valrand >= 10)
        {
            Valrand = 0;
        }
        // The panel may not exist yet, so its text box is only touched when it does.
        if (cControler_Frm != null)
        {
            cControler_Frm.RndSelect_Txt.Text = Convert.ToString(Valrand);
        }
    }

    public void WindowBorder(int Data)
    {
        // 0 removes the border. Any other value restores the sizable tool-window frame.
        if (Data == 0)
        {
            FormBorderStyle = FormBorderStyle.None;
        }
        else
        {
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
        }
    }

    public void SelectSizeSpectr()
    {
        // Both text boxes must hold integers; otherwise the bars keep their size.
        if (int.TryParse(cControler_Frm.SizeChoiceTxt_Txt.Text, out int sizeExtra) && int.TryParse(cControler_Frm.SizeMarginTxt_Txt.Text, out int sizeMargin))
        {
            // Passes both parsed values to the analyzer in one call.
            analyzer.ModifySizeBar(sizeExtra, sizeMargin);
        }
    }

    private void Controler_Mnu_Click(object sender, EventArgs e)
    {
        // A second click does nothing once the panel exists, even after the panel is closed.
        if (ControlStart == 0)
        {
            cControler_Frm = new ZenteNex.Controler_Frm(this);
            cControler_Frm.Show();
            ControlStart = 1;
        }
    }

    private void Close_Mnu_Click(object sender, EventArgs e)
    {
        // Closing raises FormClosed, which exits the process.
        Close();
    }

    private void TimO_1_Tick(object sender, EventArgs e)
    {
        // Index 0 and 64 both read Bar64, and indexes 10 and 39 both read Bar07. The order follows
        // the bar controls as listed, not their numbers.
        try
        {
            Levels[0] = Convert.ToInt32(spectrum1.Bar64.Value);
            Levels[1] = Convert.ToInt32(spectrum1.Bar16.Value);
            Levels[2] = Convert.ToInt32(spectrum1.Bar15.Value);
            Levels[3] = Convert.ToInt32(spectrum1.Bar14.Value);
            Levels[4] = Convert.ToInt32(spectrum1.Bar13.Value);
            Levels[5] = Convert.ToInt32(spectrum1.Bar12.Value);
            Levels[6] = Convert.ToInt32(spectrum1.Bar11.Value);
            Levels[7] = Convert.ToInt32(spectrum1.Bar10.Value);
            Levels[8] = Convert.ToInt32(spectrum1.Bar09.Value);
            Levels[9] = Convert.ToInt32(spectrum1.Bar08.Value);
            Levels[10] = Convert.ToInt32(spectrum1.Bar07.Value);
            Levels[11] = Convert.ToInt32(spectrum1.Bar06.Value);
            Levels[12] = Convert.ToInt32(spectrum1.Bar05.Value);
            Levels[13] = Convert.ToInt32(spectrum1.Bar03.Value);
            Levels[14] = Convert.ToInt32(spectrum1.Bar19.Value);
            Levels[15] = Convert.ToInt32(spectrum1.Bar20.Value);
            Levels[16] = Convert.ToInt32(spectrum1.Bar21.Value);
            Levels[17] = Convert.ToInt32(spectrum1.Bar22.Value);
            Levels[18] = Convert.ToInt32(spectrum1.Bar23.Value);
            Levels[19] = Convert.ToInt32(spectrum1.Bar24.Value);
            Levels[20] = Convert.ToInt32(spectrum1.Bar25.Value);
            Levels[21] = Convert.ToInt32(spectrum1.Bar26.Value);
            Levels[22] = Convert.ToInt32(spectrum1.Bar27.Value);
            Levels[23] = Convert.ToInt32(spectrum1.Bar51.Value);
            Levels[24] = Convert.ToInt32(spectrum1.Bar52.Value);
            Levels[25] = Convert.ToInt32(spectrum1.Bar53.Value);
            Levels[26] = Convert.ToInt32(spectrum1.Bar02.Value);
            Levels[27] = Convert.ToInt32(spectrum1.Bar28.Value);
            Levels[28] = Convert.ToInt32(spectrum1.Bar29.Value);
            Levels[29] = Convert.ToInt32(spectrum1.Bar30.Value);
            Levels[30] = Convert.ToInt32(spectrum1.Bar31.Value);
            Levels[31] = Convert.ToInt32(spectrum1.Bar32.Value);
            Levels[32] = Convert.ToInt32(spectrum1.Bar33.Value);
            Levels[33] = Convert.ToInt32(spectrum1.Bar34.Value);
            Levels[34] = Convert.ToInt32(spectrum1.Bar35.Value);
            Levels[35] = Convert.ToInt32(spectrum1.Bar36.Value);
            Levels[36] = Convert.ToInt32(spectrum1.Bar60.Value);
            Levels[37] = Convert.ToInt32(spectrum1.Bar61.Value);
            Levels[38] = Convert.ToInt32(spectrum1.Bar62.Value);
            Levels[39] = Convert.ToInt32(spectrum1.Bar07.Value);
            Levels[40] = Convert.ToInt32(spectrum1.Bar37.Value);
            Levels[41] = Convert.ToInt32(spectrum1.Bar38.Value);
            Levels[42] = Convert.ToInt32(spectrum1.Bar39.Value);
            Levels[43] = Convert.ToInt32(spectrum1.Bar40.Value);
            Levels[44] = Convert.ToInt32(spectrum1.Bar41.Value);
            Levels[45] = Convert.ToInt32(spectrum1.Bar42.Value);
            Levels[46] = Convert.ToInt32(spectrum1.Bar43.Value);
            Levels[47] = Convert.ToInt32(spectrum1.Bar44.Value);
            Levels[48] = Convert.ToInt32(spectrum1.Bar45.Value);
            Levels[49] = Convert.ToInt32(spectrum1.Bar55.Value);
            Levels[50] = Convert.ToInt32(spectrum1.Bar56.Value);
            Levels[51] = Convert.ToInt32(spectrum1.Bar57.Value);
            Levels[52] = Convert.ToInt32(spectrum1.Bar17.Value);
            Levels[53] = Convert.ToInt32(spectrum1.Bar46.Value);
            Levels[54] = Convert.ToInt32(spectrum1.Bar47.Value);
            Levels[55] = Convert.ToInt32(spectrum1.Bar48.Value);
            Levels[56] = Convert.ToInt32(spectrum1.Bar49.Value);
            Levels[57] = Convert.ToInt32(spectrum1.Bar50.Value);
            Levels[58] = Convert.ToInt32(spectrum1.Bar59.Value);
            Levels[59] = Convert.ToInt32(spectrum1.Bar18.Value);
            Levels[60] = Convert.ToInt32(spectrum1.Bar58.Value);
            Levels[61] = Convert.ToInt32(spectrum1.Bar63.Value);
            Levels[62] = Convert.ToInt32(spectrum1.Bar54.Value);
            Levels[63] = Convert.ToInt32(spectrum1.Bar04.Value);
            Levels[64] = Convert.ToInt32(spectrum1.Bar64.Value);
            // Color.FromArgb takes (alpha, red, green, blue). For example, Valrand 1 with level
            // 200 gives alpha, red and green of 200 and a random blue. In modes 0 to 3, 5 and 6
            // alpha is the level, so a silent bar with level 0 is fully transparent. A Valrand
            // outside 0..10 leaves each colour as it was.
            for (int i = 0; i < 65; i++)
            {
                if (Valrand == 0)
                {
                    ColorSelect[i] = Color.FromArgb(Levels[i], Levels[i], Levels[i], Levels[i]);
                }
                if (Valrand == 1)
                {
                    ColorSelect[i] = Color.FromArgb(Levels[i], Levels[i], Levels[i], rnd.Next(256));
                }
                if (Valrand == 2)
                {
                    ColorSelect[i] = Color.FromArgb(Levels[i], Levels[i], rnd.Next(256), Levels[i]);
                }
                if (Valrand == 3)
                {
                    ColorSelect[i] = Color.FromArgb(Levels[i], rnd.Next(256), Levels[i], Levels[i]);
                }
                if (Valrand == 4)
                {
                    ColorSelect[i] = Color.FromArgb(rnd.Next(256), Levels[i], Levels[i], Levels[i]);
                }
                if (Valrand == 5)
                {
                    ColorSelect[i] = Color.FromArgb(Levels[i], Levels[i], rnd.Next(256), rnd.Next(256));
                }
                if (Valrand == 6)
                {
                    ColorSelect[i] = Color.FromArgb(Levels[i], rnd.Next(256), rnd.Next(256), rnd.Next(256));
                }
                if (Valrand == 7)
                {
                    ColorSelect[i] = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256), rnd.Next(256));
                }
                if (Valrand == 8)
                {
                    ColorSelect[i] = Color.FromArgb(rnd.Next(256), Levels[i], rnd.Next(256), rnd.Next(256));
                }
                if (Valrand == 9)
                {
                    ColorSelect[i] = Color.FromArgb(rnd.Next(256), rnd.Next(256), Levels[i], rnd.Next(256));
                }
                if (Valrand == 10)
                {
                    ColorSelect[i] = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256), Levels[i]);
                }
                // The raw level is the size in pixels used by the SizeChange modes below.
                SizeCircle[i] = Levels[i];
            }
            // iCountPaint is advanced before use, so element j takes the level one place past the
            // shared index. Modsize 0 and 1 shrink the level: level 100 gives 100/2 − 5 = 45 px,
            // or 100/4 − 3 = 22 px on the dense grid. Level 0 gives −5.
            if (SizeChange == 1)
            {
                for (int j = 0; j < CercleLocation.Length; j++)
                {
                    iCountPaint++;
                    if (iCountPaint >= 65)
                    {
                        iCountPaint = 0;
                    }
                    if (Modsize == 0 || Modsize == 1)
                    {
                        if (MultiCT == 1)
                        {
                            CercleLocation[j].Size = new Size(SizeCircle[iCountPaint] / 4 - 3, SizeCircle[iCountPaint] / 4 - 3);
                        }
                        else
                        {
                            CercleLocation[j].Size = new Size(SizeCircle[iCountPaint] / 2 - 5, SizeCircle[iCountPaint] / 2 - 5);
                        }
                    }
                    if (Modsize == 2)
                    {
                        CercleLocation[j].Size = new Size(SizeCircle[iCountPaint], SizeCircle[iCountPaint]);
                    }
                    if (Modsize == 3)
                    {
                        // Modes 3 to 5 drop each element 15 px per tick. Once its top passes the
                        // form height minus its own height, it jumps back to its home cell.
                        if (CercleLocation[j].Y > Height - CercleLocation[j].Height)
                        {
                            CercleLocation[j].Location = new Point(TempX[j], TempY[j]);
                        }
                        else
                        {
                            CercleLocation[j].Location = new Point(CercleLocation[j].X, CercleLocation[j].Y + 15);
                        }
                    }
                    if (Modsize == 4)
                    {
                        if (CercleLocation[j].Y > Height - CercleLocation[j].Height)
                        {
                            CercleLocation[j].Location = new Point(TempX[j], TempY[j]);
                        }
                        else
                        {
                            CercleLocation[j].Location = new Point(CercleLocation[j].X, CercleLocation[j].Y + 15);
                        }
                        if (MultiCT == 1)
                        {
                            CercleLocation[j].Size = new Size(SizeCircle[iCountPaint] / 6 - 3, SizeCircle[iCountPaint] / 6 - 3);
                        }
                        else
                        {
                            CercleLocation[j].Size = new Size(SizeCircle[iCountPaint] / 3 - 5, SizeCircle[iCountPaint] / 3 - 5);
                        }
                    }
                    if (Modsize == 5)
                    {
                        if (CercleLocation[j].Y > Height - CercleLocation[j].Height)
                        {
                            CercleLocation[j].Location = new Point(TempX[j], TempY[j]);
                        }
                        else
                        {
                            CercleLocation[j].Location = new Point(CercleLocation[j].X, CercleLocation[j].Y + 15);
                        }
                        CercleLocation[j].Size = new Size(SizeCircle[iCountPaint], SizeCircle[iCountPaint]);
                    }
                    if (Modsize == 6)
                    {
                        // Modes 6 to 8 slide each element 15 px right per tick, resetting to home
                        // once it passes the form width minus its width.
                        if (CercleLocation[j].X > Width - CercleLocation[j].Width)
                        {
                            CercleLocation[j].Location = new Point(TempX[j], TempY[j]);
                        }
                        else
                        {
                            CercleLocation[j].Location = new Point(CercleLocation[j].X + 15, CercleLocation[j].Y);
                        }
                    }
                    if (Modsize == 7)
                    {
                        if (CercleLocation[j].X > Width - CercleLocation[j].Width)
                        {
                            CercleLocation[j].Location = new Point(TempX[j], TempY[j]);
                        }
                        else
                        {
                            CercleLocation[j].Location = new Point(CercleLocation[j].X + 15, CercleLocation[j].Y);
                        }
                        if (MultiCT == 1)
                        {
                            CercleLocation[j].Size = new Size(SizeCircle[iCountPaint] / 6 - 3, SizeCircle[iCountPaint] / 6 - 3);
                        }
                        else
                        {
                            CercleLocation[j].Size = new Size(SizeCircle[iCountPaint] / 3 - 5, SizeCircle[iCountPaint] / 3 - 5);
                        }
                    }
                    if (Modsize == 8)
                    {
                        if (CercleLocation[j].X > Width - CercleLocation[j].Width)
                        {
                            CercleLocation[j].Location = new Point(TempX[j], TempY[j]);
                        }
                        else
                        {
                            CercleLocation[j].Location = new Point(CercleLocation[j].X + 15, CercleLocation[j].Y);
                        }
                        CercleLocation[j].Size = new Size(SizeCircle[iCountPaint], SizeCircle[iCountPaint]);
                    }
                    // Keeps the element's centre on its home cell's centre. For example, home X
                    // 37, cell width 120 and resized width 45 give 37 − 22 + 60 = 75, so the
                    // centre stays near 97.
                    if (Modsize <= 2 && CenterElement == 1)
                    {
                        int x = TempX[j] - CercleLocation[j].Width / 2 + widthCreateCircle / 2;
                        int y = TempY[j] - CercleLocation[j].Height / 2 + heightCreateCircle / 2;
                        CercleLocation[j].Location = new Point(x, y);
                    }
                }
            }
            // Fxmod 1 sets each element's top to twice its own level, so louder bars sit lower.
            // Because it reads Levels[k], the array may hold at most 65 elements, as Block 5 builds.
            if (Fxmod == 1)
            {
                for (int k = 0; k < CercleLocation.Length; k++)
                {
                    CercleLocation[k].Location = new Point(CercleLocation[k].Location.X, Levels[k] * 2);
                }
            }
            // Elements 0 to 64 hang from the top at twice the level. The rest sit above the bottom
            // edge, raised by the level: with Height 600, an 18 px cell and level 100, y = 600 −
            // 100 − 18 = 482. Elements l and l + 65 get the same level.
            if (Fxmod == 2)
            {
                for (int l = 0; l < CercleLocation.Length; l++)
                {
                    iCountBlock++;
                    if (iCountBlock >= 65)
                    {
                        iCountBlock = 0;
                    }
                    if (l < 65)
                    {
                        CercleLocation[l].Location = new Point(CercleLocation[l].Location.X, Levels[iCountBlock] * 2);
                    }
                    else
                    {
                        CercleLocation[l].Location = new Point(CercleLocation[l].Location.X, -Levels[iCountBlock] + Height - heightCreateCircle);
                    }
                }
            }
            // Refresh repaints at once, so the paint handler sees this tick's rectangles and
            // colours.
            Circle_Pbx.Refresh();
        }
        catch (Exception ex)
        {
            // Any failure skips the rest of the frame and is logged. At 40 ticks a second, an
            // error that repeats adds an entry to Error.log on every tick.
            ErroLog(ex.Message);
        }
    }

    private void Circle_Pbx_Paint(object sender, PaintEventArgs e)
    {
        try
        {
            // Each element takes the next colour from the shared rolling index, not
            // ColorSelect[i], so the colour offset carries over from the tick loop.
            for (int i = 0; i < CercleLocation.Length; i++)
            {
                // The old brush and pen are released before new ones are made for this element.
                FillBrush?.Dispose();
                OutlinePen?.Dispose();
                FillBrush = new SolidBrush(ColorSelect[iCountPaint]);
                OutlinePen = new Pen(ColorSelect[iCountPaint], 1f);
                iCountPaint++;
                if (iCountPaint >= 65)
                {
                    iCountPaint = 0;
                }
                // VerifyDrawFill 0 fills and 1 draws outlines. ElementShape 0 gives rectangles and
                // 1 gives ellipses. Any other value draws nothing.
                if (VerifyDrawFill == 0)
                {
                    if (ElementShape == 0)
                    {
                        e.Graphics.FillRectangle(FillBrush, CercleLocation[i]);
                    }
                    else if (ElementShape == 1)
                    {
                        e.Graphics.FillEllipse(FillBrush, CercleLocation[i]);
                    }
                }
                if (VerifyDrawFill == 1)
                {
                    if (ElementShape == 0)
                    {
                        e.Graphics.DrawRectangle(OutlinePen, CercleLocation[i]);
                    }
                    else if (ElementShape == 1)
                    {
                        e.Graphics.DrawEllipse(OutlinePen, CercleLocation[i]);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            ErroLog(ex.Message);
        }
    }

    private void CreateCircle()
    {
        try
        {
            // The first call has no arrays to clear yet. Later calls clear the old ones, and any
            // error from that is swallowed before the rebuild.
            if (InitStart == 0)
            {
                InitStart = 1;
            }
            else
            {
                Array.Clear(CercleLocation, 0, CercleLocation.Length);
                Array.Clear(ColorSelect, 0, ColorSelect.Length);
                Array.Clear(SizeCircle, 0, SizeCircle.Length);
                Array.Clear(Levels, 0, Levels.Length);
                Array.Clear(TempX, 0, TempX.Length);
                Array.Clear(TempY, 0, TempY.Length);
            }
        }
        catch (Exception)
        {
        }
        try
        {
            int x = 0;
            int y = 0;
            int columns = 13;
            int column = 0;
            int count = 65;
            int rows = 5;
            // MultiCT sets the cell size, grid shape and array length. Any other value keeps the
            // arrays and sizes from the last build.
            if (MultiCT == 0)
            {
                widthCreateCircle = W_1;
                heightCreateCircle = H_1;
                CercleLocation = new Rectangle[65];
                TempX = new int[65];
                TempY = new int[65];
                TempW = new int[65];
                TempH = new int[65];
            }
            else if (MultiCT == 1)
            {
                widthCreateCircle = W_2;
                heightCreateCircle = H_2;
                rows = 10;
                columns = 27;
                column = 0;
                CercleLocation = new Rectangle[270];
                count = 270;
                TempX = new int[270];
                TempY = new int[270];
                TempW = new int[270];
                TempH = new int[270];
            }
            // Colour, size and level arrays are always 65 long, matching the 65 bars read per
            // tick.
            ColorSelect = new Color[65];
            SizeCircle = new int[65];
            Levels = new int[65];
            // Grid layout: the pitch is the element width plus a 5 px gap, and halving the space
            // that the columns and rows leave spare centres the grid. With MultiCT 0 the pitch is
            // 125 and 13 columns take 1625 px, so a Width of 1700 leaves a left margin of 37. Five
            // rows take 625 px, so a Height of 700 leaves 37 above. With
            // MultiCT 1 the pitch is 65 and the grid is 27 × 10 = 270 cells.
            int pitch = widthCreateCircle + 5;
            int gridLeft = (Width - columns * pitch) / 2;
            int gridTop = (Height - rows * pitch) / 2;
            // With MultiCT 1, count is 270, so the grid runs 27 columns across 10 rows.
            if (Block == 0)
            {
                x = pitch;
                for (int i = 0; i < count; i++)
                {
                    // column counts the elements in the current row. When it reaches columns, the
                    // next element wraps to the left margin one pitch lower, which gives 13 per row
                    // for 65 elements.
                    if (i > 0)
                    {
                        x += pitch;
                        column++;
                    }
                    else if (i == 0)
                    {
                        x = gridLeft;
                        y = gridTop;
                    }
                    if (column >= columns)
                    {
                        x = gridLeft;
                        y += pitch;
                        column = 0;
                    }
                    TempX[i] = x;
                    TempY[i] = y;
                    TempW[i] = widthCreateCircle;
                    TempH[i] = heightCreateCircle;
                    CercleLocation[i] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                }
            }
            else if (Block == 1)
            {
                // Nested squares: each one is 32 px smaller and shifted 16 px, so every square
                // shares the first one's centre. With Width 1300, the first starts at x = 650 −
                // 520 = 130.
                widthCreateCircle = W_3;
                heightCreateCircle = H_3;
                for (int j = 0; j < count; j++)
                {
                    if (j > 0)
                    {
                        widthCreateCircle -= 32;
                        heightCreateCircle -= 32;
                        x += 16;
                        y += 16;
                    }
                    else if (j == 0)
                    {
                        x = Width / 2 - widthCreateCircle / 2;
                        y = Height / 2 - heightCreateCircle / 2;
                    }
                    TempX[j] = x;
                    TempY[j] = y;
                    TempW[j] = widthCreateCircle;
                    TempH[j] = heightCreateCircle;
                    CercleLocation[j] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                }
            }
            else if (Block == 2)
            {
                // Like Block 1 but with 130 squares shrinking 16 px and shifting 8 px. The 65th
                // step reaches 1040 − 65 × 16 = 0.
                CercleLocation = new Rectangle[130];
                TempX = new int[130];
                TempY = new int[130];
                TempW = new int[130];
                TempH = new int[130];
                count = 130;
                widthCreateCircle = W_4;
                heightCreateCircle = H_4;
                for (int k = 0; k < count; k++)
                {
                    if (k > 0)
                    {
                        widthCreateCircle -= 16;
                        heightCreateCircle -= 16;
                        x += 8;
                        y += 8;
                    }
                    else if (k == 0)
                    {
                        x = Width / 2 - widthCreateCircle / 2;
                        y = Height / 2 - heightCreateCircle / 2;
                    }
                    TempX[k] = x;
                    TempY[k] = y;
                    TempW[k] = widthCreateCircle;
                    TempH[k] = heightCreateCircle;
                    CercleLocation[k] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                }
            }
            else if (Block == 3)
            {
                // Elements 1 to 64 grow 6 px each and step down-right from the centre (x = w +
                // Width/2, y = w + 50). Element 65 (only l == 65 meets both tests) is reset to
                // size 0. Elements 66 to 129 grow again and sit left of centre at Width/2 − 2w,
                // for example 12 px left at w = 6. Elements 0 and 65 have zero size.
                column = 0;
                columns = 65;
                CercleLocation = new Rectangle[130];
                TempX = new int[130];
                TempY = new int[130];
                TempW = new int[130];
                TempH = new int[130];
                count = 130;
                widthCreateCircle = 0;
                heightCreateCircle = 0;
                for (int l = 0; l < count; l++)
                {
                    if (l > 0 && l < columns)
                    {
                        widthCreateCircle += 6;
                        heightCreateCircle += 6;
                        x = widthCreateCircle + Width / 2;
                        y = heightCreateCircle + 50;
                    }
                    if (column >= columns)
                    {
                        widthCreateCircle += 6;
                        heightCreateCircle += 6;
                        x = -widthCreateCircle * 2 + Width / 2;
                        y = heightCreateCircle + 50;
                    }
                    if (l == columns && l >= columns)
                    {
                        widthCreateCircle = 0;
                        heightCreateCircle = 0;
                    }
                    TempX[l] = x;
                    TempY[l] = y;
                    TempW[l] = widthCreateCircle;
                    TempH[l] = heightCreateCircle;
                    CercleLocation[l] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                    column++;
                }
            }
            else if (Block == 4)
            {
                // 65 full-width strips, 10 px tall with a 1 px gap, make a 65 × 11 = 715 px stack.
                // Starting it 357 px above the middle centres it vertically.
                CercleLocation = new Rectangle[65];
                TempX = new int[65];
                TempY = new int[65];
                TempW = new int[65];
                TempH = new int[65];
                count = 65;
                widthCreateCircle = Width;
                heightCreateCircle = 10;
                int stackTop = Height / 2 - 357;
                for (int m = 0; m < count; m++)
                {
                    if (m > 0)
                    {
                        x = 0;
                        y += heightCreateCircle + 1;
                    }
                    else if (m == 0)
                    {
                        x = 0;
                        y = stackTop;
                    }
                    TempX[m] = x;
                    TempY[m] = y;
                    TempW[m] = widthCreateCircle;
                    TempH[m] = heightCreateCircle;
                    CercleLocation[m] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                    column++;
                }
            }
            else if (Block == 5)
            {
                // One row of 65 cells, 18 px from the top. The row is centred with (Width −
                // 1885)/2, which goes negative when the form is narrower than 1885 px.
                CercleLocation = new Rectangle[65];
                TempX = new int[65];
                TempY = new int[65];
                TempW = new int[65];
                TempH = new int[65];
                count = 65;
                widthCreateCircle = W_5;
                heightCreateCircle = H_5;
                pitch = widthCreateCircle + 3;
                int rowLeft = (Width - 65 * pitch) / 2;
                for (int n = 0; n < count; n++)
                {
                    if (n > 0)
                    {
                        x += pitch;
                        y = heightCreateCircle;
                    }
                    else if (n == 0)
                    {
                        x = rowLeft;
                        y = heightCreateCircle;
                    }
                    TempX[n] = x;
                    TempY[n] = y;
                    TempW[n] = widthCreateCircle;
                    TempH[n] = heightCreateCircle;
                    CercleLocation[n] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                }
            }
            else if (Block == 6)
            {
                // Elements 0 to 64 form a top row 18 px down. Element 65 restarts at rowLeft on a
                // row 18 px above the form height, and 66 to 129 continue along it.
                CercleLocation = new Rectangle[130];
                TempX = new int[130];
                TempY = new int[130];
                TempW = new int[130];
                TempH = new int[130];
                count = 130;
                widthCreateCircle = W_6;
                heightCreateCircle = H_6;
                pitch = widthCreateCircle + 3;
                int rowLeft = (Width - 65 * pitch) / 2;
                for (int i = 0; i < count; i++)
                {
                    if (i > 0 && i < 65)
                    {
                        x += pitch;
                        y = heightCreateCircle;
                    }
                    else if (i == 0)
                    {
                        x = rowLeft;
                        y = heightCreateCircle;
                    }
                    else if (i == 65)
                    {
                        x = rowLeft;
                        y = Height - heightCreateCircle;
                    }
                    else if (i > 65)
                    {
                        x += pitch;
                        y = Height - heightCreateCircle;
                    }
                    TempX[i] = x;
                    TempY[i] = y;
                    TempW[i] = widthCreateCircle;
                    TempH[i] = heightCreateCircle;
                    CercleLocation[i] = new Rectangle(x, y, widthCreateCircle, heightCreateCircle);
                }
            }
            // Queues a repaint so the new layout shows before the first tick.
            Circle_Pbx.Invalidate();
            // These style flags are set on the form itself, not on the picture box.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, value: true);
            UpdateStyles();
            // Starts the tick loop, which reads the arrays built above.
            TimO_1.Enabled = true;
            // Removing and then adding keeps exactly one paint handler, however often CreateCircle
            // runs. Removing a handler that isn't attached does nothing.
            Circle_Pbx.Paint -= Circle_Pbx_Paint;
            Circle_Pbx.Paint += Circle_Pbx_Paint;
        }
        catch (Exception ex)
        {
            ErroLog(ex.Message);
        }
    }

    /// <summary>
    /// Puts every element back at its home position and gives it the current widthCreateCircle ×
    /// heightCreateCircle size, undoing any movement or resizing left from the previous mode.
    /// Before the first CreateCircle the arrays are null, and the error is logged.
    /// </summary>
    public void ReplaceCircle()
    {
        try
        {
            for (int i = 0; i < CercleLocation.Length; i++)
            {
                CercleLocation[i].Size = new Size(widthCreateCircle, heightCreateCircle);
                CercleLocation[i].Location = new Point(TempX[i], TempY[i]);
            }
        }
        catch (Exception ex)
        {
            ErroLog(ex.Message);
        }
    }

    public void ServerSTART()
    {
        // Each call starts another receive thread.
        ThreadReceive = new Thread(ServerLoad);
        ThreadReceive.Start();
    }

    private void ServerLoad()
    {
        try
        {
            // portUse must hold a decimal port number before ServerSTART is called; otherwise the
            // error is logged and no server starts. The socket is closed however the loop ends.
            int portServer = Convert.ToInt32(portUse);
            using UdpClient udpClient = new UdpClient();
            // ReuseAddress must be set before Bind to take effect. It lets another socket bind the
            // same port.
            udpClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, optionValue: true);
            // Listens on every local interface at the given port.
            udpClient.Client.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, portServer));
            // Receive overwrites this with the sender's address. Only its type matters here.
            System.Net.IPEndPoint remoteEP = new System.Net.IPEndPoint(System.Net.IPAddress.Any, portServer);
            string text = string.Empty;
            do
            {
                // Blocks until a datagram arrives. The whole datagram is one command.
                byte[] bytes = udpClient.Receive(ref remoteEP);
                // The command must match a DataServer case exactly, so a trailing newline or
                // different case is ignored.
                text = Encoding.UTF8.GetString(bytes);
                // DataServer changes controls and fields the UI thread also uses, so it runs
                // there. Invoke waits until it finishes, so commands are handled one at a time in
                // order. If the form is gone, Invoke throws and the loop ends with a logged error.
                Invoke(new ServerData(DataServer), text);
            }
            while (text != "exit");
            udpClient.Close();
        }
        catch (Exception ex)
        {
            ErroLog(ex.Message);
        }
    }

    private void DataServer(string DataTXT)
    {
        // Unknown text, including "exit", matches no case and changes nothing.
        switch (DataTXT)
        {
            case "spectrum":
                SelectTypeForm(1);
                break;
            case "tiles":
                SelectTypeForm(2);
                break;
            case "circle":
                SelectTypeForm(3);
                break;
            case "multi":
                SelectTypeForm(4);
                break;
            case "fill":
                VerifyDrawFill = 0;
                break;
            case "draw":
                VerifyDrawFill = 1;
                break;
            case "sizechangeon":
                SizeChange = 1;
                break;
            case "sizechangeoff":
                SizeChange = 0;
                ReplaceCircle();
                break;
            case "centeron":
                CenterElement = 1;
                break;
            case "centeroff":
                CenterElement = 0;
                ReplaceCircle();
                break;
            case "modea":
                // Mode changes are ignored while the Spectrum control fills the form. Otherwise
                // ReplaceCircle clears what the previous mode left behind.
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 1;
                    ReplaceCircle();
                }
                break;
            case "modeb":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 2;
                    ReplaceCircle();
                }
                break;
            case "modec":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 3;
                    ReplaceCircle();
                }
                break;
            case "moded":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 4;
                    ReplaceCircle();
                }
                break;
            case "modee":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 5;
                    ReplaceCircle();
                }
                break;
            case "modef":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 6;
                    ReplaceCircle();
                }
                break;
            case "modeg":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 7;
                    ReplaceCircle();
                }
                break;
            case "modeh":
                if (elementHost1.Dock != DockStyle.Fill)
                {
                    Modsize = 8;
                    ReplaceCircle();
                }
                break;
            case "colors":
                RandomColors();
                break;
            case "nocolors":
                // Resets the colour mode without updating the control panel's text box.
                Valrand = 0;
                break;
            case "block0":
                // Each preset sets the draw style and layout first, because SelectTypeForm(2)
                // rebuilds from Block right away. Fxmod is only read on the next tick, so setting
                // it afterwards is enough.
                VerifyDrawFill = 0;
                Block = 0;
                SelectTypeForm(2);
                Fxmod = 0;
                break;
            case "block1":
                VerifyDrawFill = 1;
                Block = 1;
                SelectTypeForm(2);
                Fxmod = 0;
                // Presets 1 to 4 turn off SizeChange; presets 0, 5 and 6 leave it as it was.
                SizeChange = 0;
                break;
            case "block2":
                VerifyDrawFill = 1;
                Block = 2;
                SelectTypeForm(2);
                Fxmod = 0;
                SizeChange = 0;
                break;
            case "block3":
                VerifyDrawFill = 1;
                Block = 3;
                SelectTypeForm(2);
                Fxmod = 0;
                SizeChange = 0;
                break;
            case "block4":
                VerifyDrawFill = 0;
                Block = 4;
                SelectTypeForm(2);
                Fxmod = 0;
                SizeChange = 0;
                break;
            case "block5":
                VerifyDrawFill = 0;
                Block = 5;
                SelectTypeForm(2);
                Fxmod = 1;
                // Blocks 5 and 6 size their own arrays, so resetting MultiCT after the rebuild
                // only affects the tick's size divisors. CenterElement 0 stops centring from
                // moving the row back off its level-driven position.
                MultiCT = 0;
                CenterElement = 0;
                break;
            case "block6":
                VerifyDrawFill = 0;
                Block = 6;
                SelectTypeForm(2);
                Fxmod = 2;
                MultiCT = 0;
                CenterElement = 0;
                break;
            case "border":
                WindowBorder(1);
                break;
            case "noborder":
                WindowBorder(0);
                break;
        }
    }

    /// <summary>
    /// Appends a timestamp, the message and two separator lines to Error.log, a path relative to
    /// the current working directory. The file is opened and closed on every call. The receive
    /// thread calls it too.
    /// </summary>
    public static void ErroLog(string Data)
    {
        using System.IO.StreamWriter streamWriter = System.IO.File.AppendText("Error.log");
        // DateTime.Now is written in the current culture's date and time format.
        streamWriter.WriteLine(Convert.ToString(DateTime.Now));
        streamWriter.WriteLine("---------------------------------------");
        streamWriter.WriteLine(Data);
        streamWriter.WriteLine("---------------------------------------");
    }

    /// <summary>
    /// Signature for the Invoke call that sends received text to DataServer on the UI thread.
    /// </summary>
    private delegate void ServerData(string DataTXT);
}
