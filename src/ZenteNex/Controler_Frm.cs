/*
 * A tool window for changing the drawing settings of a running Form1. The constructor builds the
 * controls, keeps the calling form and copies that form's current state into button texts, enabled
 * flags and the Mod highlight. Each click handler then writes a field on that form or calls one of
 * its methods. The size change and Center toggles decide their state from their own button text,
 * so that text and the Form1 fields must stay in step. Closing the window sets ControlStart on the
 * form back to 0.
 */
using AudioSpectrumAdvance;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenteNex
{
	public class Controler_Frm : Form
	{
		/// <summary>
		/// Set from the constructor argument with an as cast, so the argument must be a Form1: any
		/// other form leaves this null, and every handler reads it.
		/// </summary>
		private readonly Form1 mainForm;

		private IContainer components;

		private Button Color_Red_Btn;

		private Button Color_DP_Btn;

		private Button Color_Orange_Btn;

		private Button Color_DV_Btn;

		private Button Color_White_Btn;

		private Button Color_DSB_Btn;

		private Button Color_Lime_Btn;

		private Button Color_DG_Btn;

		private Button Color_Yellow_Btn;

		private Label label1;

		private Button Type_Spect_Btn;

		private Button Type_Tiles_Btn;

		private Button Type_Circle_Btn;

		private Button Type_Multi_Btn;

		private Label label2;

		private Label label3;

		private Button StyleDraw_Btn;

		private Button StyleFill_Btn;

		private Button SizeChange_Btn;

		private Button Mod_A_Btn;

		private Button Mod_B_Btn;

		private Button Mod_F_Btn;

		private Button Mod_G_Btn;

		private Button Mod_E_Btn;

		private Button Mod_C_Btn;

		private Button Mod_D_Btn;

		private Label label4;

		private Button Mod_H_Btn;

		private Button Center_Btn;

		private Label label5;

		internal TextBox RndSelect_Txt;

		private Button RndColorNone_Btn;

		private Button RndColorIncre_Btn;

		private Button RndColorSelect_Btn;

		private Label label6;

		private Button NoBorder_Btn;

		private Label label7;

		private Button SizeSpectr_Btn;

		internal TextBox SizeMarginTxt_Txt;

		internal TextBox SizeChoiceTxt_Txt;

		private Label label8;

		private Label label9;

		private Label label10;

		private Button Block_1_Btn;

		private Button Block_2_Btn;

		private Button Block_3_Btn;

		private Button Block_4_Btn;

		private Button Block_5_Btn;

		private Button Block_6_Btn;

		private Button Block_7_Btn;

		private Button Type_Lines_Btn;

		private Button SizeBlock_P_Btn;

		private Button SizeBlock_M_Btn;

		private Label label11;

		private Button AutoOnOff_Btn;

		private Button Mod_H_5_BTN;

		private TextBox Val_H5_Txt;

		private TextBox Val_H6_Txt;

		private TextBox Val_W1_Txt;

		private TextBox Val_H1_Txt;

		private TextBox Val_W2_Txt;

		private TextBox Val_H2_Txt;

		private Button Mod_HW_1_2_BTN;

		private Button Mod_HW_3_4_BTN;

		private TextBox Val_W4_Txt;

		private TextBox Val_H4_Txt;

		private TextBox Val_W3_Txt;

		private TextBox Val_H3_Txt;

		private Button StartServer_Btn;

		private TextBox PortSelect_Txt;

		private Label label12;

		public Controler_Frm(Form callingForm)
		{
			// Must run first: the controls that InitializeValue writes to are created here.
			InitializeComponent();
			mainForm = callingForm as Form1;
			// Subscribed here so that closing this window always sets ControlStart back to 0 on
			// the main form.
			FormClosed += Controler_Frm_FormClosed;
			// Runs after mainForm is set, because every check in it reads the main form.
			InitializeValue();
		}

		/// <summary>
		/// The button texts written here are the exact strings the toggle handlers compare against.
		/// Changing a wording in one place means changing it in the other as well.
		/// </summary>
		private void InitializeValue()
		{
			// Only 0 counts as off; any other value shows "Size change On".
			if (mainForm.SizeChange == 0)
			{
				SizeChange_Btn.Text = "Size change Off";
			}
			else
			{
				SizeChange_Btn.Text = "Size change On";
			}
			if (mainForm.CenterElement == 0)
			{
				Center_Btn.Text = "Center Elements";
			}
			else
			{
				Center_Btn.Text = "Center On";
			}
			RndSelect_Txt.Text = Convert.ToString(mainForm.Valrand);
			// The text names what a click will do, so a borderless main form shows "Border".
			if (mainForm.FormBorderStyle == FormBorderStyle.None)
			{
				NoBorder_Btn.Text = "Border";
			}
			else
			{
				NoBorder_Btn.Text = "No border";
			}
			// Block 0 enables everything; 1 to 4 disable size change and Center, and 2 to 4 Multi as
			// well; 5 and up disable Multi and Center, as the block handlers do.
			if (mainForm.Block == 0)
			{
				SizeChange_Btn.Enabled = true;
				Type_Multi_Btn.Enabled = true;
				Center_Btn.Enabled = true;
			}
			else if (mainForm.Block > 0 && mainForm.Block < 5)
			{
				SizeChange_Btn.Enabled = false;
				Type_Multi_Btn.Enabled = mainForm.Block == 1;
				Center_Btn.Enabled = false;
			}
			else if (mainForm.Block >= 5)
			{
				// For these blocks SizeChange_Btn keeps its designer state, which is enabled.
				Type_Multi_Btn.Enabled = false;
				Center_Btn.Enabled = false;
			}
			// Only the value 1 changes the text; every other value keeps the designer's "Auto Mode
			// Off". The button is built disabled and has no click handler.
			if (mainForm.ModAuto == 1)
			{
				AutoOnOff_Btn.Text = "Auto Mode On";
			}
			// Highlights the Mod button for the current Modsize. A Modsize of 0 highlights A, just
			// as 1 does.
			ColorBTN(mainForm.Modsize);
		}

		private void Color_Red_Btn_Click(object sender, EventArgs e)
		{
			// The codes 1 to 9 follow the buttons from left to right: Red 1, White 2, sky blue 3,
			// pink 4, violet 5, Lime 6, gray 7, Yellow 8, Orange 9.
			mainForm.SelectColorSpectrum(1);
		}

		private void Color_White_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(2);
		}

		private void Color_DSB_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(3);
		}

		private void Color_DP_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(4);
		}

		private void Color_DV_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(5);
		}

		private void Color_Lime_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(6);
		}

		private void Color_DG_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(7);
		}

		private void Color_Yellow_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(8);
		}

		private void Color_Orange_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectColorSpectrum(9);
		}

		private void Type_Spect_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectTypeForm(1);
		}

		private void Type_Tiles_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectTypeForm(2);
		}

		private void Type_Circle_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectTypeForm(3);
		}

		private void Type_Lines_Btn_Click(object sender, EventArgs e)
		{
			// Lines passes 5 while Multi passes 4. Type_Lines_Btn is built disabled, and nothing
			// in this class enables it.
			mainForm.SelectTypeForm(5);
		}

		private void Type_Multi_Btn_Click(object sender, EventArgs e)
		{
			mainForm.SelectTypeForm(4);
		}

		private void StyleFill_Btn_Click(object sender, EventArgs e)
		{
			// Fill writes 0 to VerifyDrawFill and Draw writes 1. The block handlers use the same
			// codes.
			mainForm.VerifyDrawFill = 0;
		}

		private void StyleDraw_Btn_Click(object sender, EventArgs e)
		{
			mainForm.VerifyDrawFill = 1;
		}

		private void SizeChange_Btn_Click(object sender, EventArgs e)
		{
			// The current state is read from the button text, not from mainForm.SizeChange.
			if (SizeChange_Btn.Text == "Size change Off")
			{
				SizeChange_Btn.Text = "Size change On";
				mainForm.SizeChange = 1;
			}
			else
			{
				SizeChange_Btn.Text = "Size change Off";
				mainForm.SizeChange = 0;
				// ReplaceCircle is called only when turning the option off, after SizeChange is
				// already 0.
				mainForm.ReplaceCircle();
			}
		}

		private void Center_Btn_Click(object sender, EventArgs e)
		{
			if (Center_Btn.Text == "Center Elements")
			{
				Center_Btn.Text = "Center On";
				mainForm.CenterElement = 1;
			}
			else
			{
				Center_Btn.Text = "Center Elements";
				mainForm.CenterElement = 0;
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_A_Btn_Click(object sender, EventArgs e)
		{
			// While elementHost1 is docked to Fill, a click does nothing: Modsize, the highlight
			// and the layout all stay as they were. Buttons A to H set Modsize to 1 through 8.
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 1;
				ColorBTN(1);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_B_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 2;
				ColorBTN(2);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_C_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 3;
				ColorBTN(3);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_D_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 4;
				ColorBTN(4);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_E_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 5;
				ColorBTN(5);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_F_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 6;
				ColorBTN(6);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_G_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 7;
				ColorBTN(7);
				mainForm.ReplaceCircle();
			}
		}

		private void Mod_H_Btn_Click(object sender, EventArgs e)
		{
			if (mainForm.elementHost1.Dock != DockStyle.Fill)
			{
				mainForm.Modsize = 8;
				ColorBTN(8);
				mainForm.ReplaceCircle();
			}
		}

		private void RndColorNone_Btn_Click(object sender, EventArgs e)
		{
			// Sets Valrand to 0 without updating RndSelect_Txt, so the box can show a value that
			// is no longer in use.
			mainForm.Valrand = 0;
		}

		private void RndColorIncre_Btn_Click(object sender, EventArgs e)
		{
			mainForm.RandomColors();
		}

		private void RndColorSelect_Btn_Click(object sender, EventArgs e)
		{
			// Text that is not a whole number, or an empty box, keeps the current value.
			if (int.TryParse(RndSelect_Txt.Text, out int valrand))
			{
				mainForm.Valrand = valrand;
			}
		}

		private void NoBorder_Btn_Click(object sender, EventArgs e)
		{
			// Reads the main form's border directly, unlike the size change and Center toggles. A
			// borderless form gets WindowBorder(1); any other style gets WindowBorder(0).
			if (mainForm.FormBorderStyle == FormBorderStyle.None)
			{
				mainForm.WindowBorder(1);
				NoBorder_Btn.Text = "No border";
			}
			else
			{
				mainForm.WindowBorder(0);
				NoBorder_Btn.Text = "Border";
			}
		}

		private void SizeSpectr_Btn_Click(object sender, EventArgs e)
		{
			// Passes no value. The height and margin boxes are declared internal, which lets code
			// elsewhere in the assembly read them.
			mainForm.SelectSizeSpectr();
		}

		/// <summary>
		/// Each block button stores its number minus one in Block, so this one stores 0. Buttons 1
		/// to 5 set Fxmod to 0, button 6 sets 1 and button 7 sets 2.
		/// </summary>
		private void Block_1_Btn_Click(object sender, EventArgs e)
		{
			// Re-enables the size change, Multi and Center buttons but leaves SizeChange and
			// CenterElement as they were.
			mainForm.VerifyDrawFill = 0;
			mainForm.Block = 0;
			SizeChange_Btn.Enabled = true;
			mainForm.SelectTypeForm(2);
			mainForm.Fxmod = 0;
			Type_Multi_Btn.Enabled = true;
			Center_Btn.Enabled = true;
		}

		private void Block_2_Btn_Click(object sender, EventArgs e)
		{
			mainForm.VerifyDrawFill = 1;
			// SizeChange and the button text are reset together. The toggle reads the text, so
			// resetting only one of them would make the next click go the wrong way.
			mainForm.SizeChange = 0;
			SizeChange_Btn.Enabled = false;
			SizeChange_Btn.Text = "Size change Off";
			mainForm.Block = 1;
			mainForm.SelectTypeForm(2);
			mainForm.Fxmod = 0;
			Type_Multi_Btn.Enabled = true;
			Center_Btn.Enabled = false;
			Center_Btn.Text = "Center Elements";
		}

		private void Block_3_Btn_Click(object sender, EventArgs e)
		{
			mainForm.VerifyDrawFill = 1;
			mainForm.SizeChange = 0;
			SizeChange_Btn.Enabled = false;
			SizeChange_Btn.Text = "Size change Off";
			mainForm.Block = 2;
			mainForm.SelectTypeForm(2);
			mainForm.Fxmod = 0;
			Type_Multi_Btn.Enabled = false;
			Center_Btn.Enabled = false;
			Center_Btn.Text = "Center Elements";
		}

		private void Block_4_Btn_Click(object sender, EventArgs e)
		{
			mainForm.VerifyDrawFill = 1;
			mainForm.SizeChange = 0;
			SizeChange_Btn.Enabled = false;
			SizeChange_Btn.Text = "Size change Off";
			mainForm.Block = 3;
			mainForm.SelectTypeForm(2);
			mainForm.Fxmod = 0;
			Type_Multi_Btn.Enabled = false;
			Center_Btn.Enabled = false;
			Center_Btn.Text = "Center Elements";
		}

		private void Block_5_Btn_Click(object sender, EventArgs e)
		{
			// Block 4 uses Fill (0), while blocks 1 to 3 use Draw (1).
			mainForm.VerifyDrawFill = 0;
			mainForm.SizeChange = 0;
			SizeChange_Btn.Enabled = false;
			SizeChange_Btn.Text = "Size change Off";
			mainForm.Block = 4;
			mainForm.SelectTypeForm(2);
			mainForm.Fxmod = 0;
			Type_Multi_Btn.Enabled = false;
			Center_Btn.Enabled = false;
			Center_Btn.Text = "Center Elements";
		}

		private void Block_6_Btn_Click(object sender, EventArgs e)
		{
			mainForm.VerifyDrawFill = 0;
			// Blocks 5 and 6 also clear MultiCT and CenterElement. They set Fxmod before
			// SelectTypeForm, whereas the other block handlers set it after.
			mainForm.MultiCT = 0;
			mainForm.CenterElement = 0;
			mainForm.Block = 5;
			SizeChange_Btn.Enabled = true;
			mainForm.Fxmod = 1;
			mainForm.SelectTypeForm(2);
			Type_Multi_Btn.Enabled = false;
			Center_Btn.Enabled = false;
			Center_Btn.Text = "Center Elements";
		}

		private void Block_7_Btn_Click(object sender, EventArgs e)
		{
			mainForm.VerifyDrawFill = 0;
			mainForm.MultiCT = 0;
			mainForm.CenterElement = 0;
			mainForm.Block = 6;
			SizeChange_Btn.Enabled = true;
			mainForm.Fxmod = 2;
			mainForm.SelectTypeForm(2);
			Type_Multi_Btn.Enabled = false;
			Center_Btn.Enabled = false;
			Center_Btn.Text = "Center Elements";
		}

		/// <summary>
		/// Resets all eight Mod buttons to YellowGreen, then marks one of them ForestGreen. For
		/// example, 3 marks C. Both 0 and 1 mark A, and any value outside 0 to 8 leaves none
		/// marked.
		/// </summary>
		public void ColorBTN(int Data)
		{
			Mod_A_Btn.BackColor = Color.YellowGreen;
			Mod_B_Btn.BackColor = Color.YellowGreen;
			Mod_C_Btn.BackColor = Color.YellowGreen;
			Mod_D_Btn.BackColor = Color.YellowGreen;
			Mod_E_Btn.BackColor = Color.YellowGreen;
			Mod_F_Btn.BackColor = Color.YellowGreen;
			Mod_G_Btn.BackColor = Color.YellowGreen;
			Mod_H_Btn.BackColor = Color.YellowGreen;
			switch (Data)
			{
				case 0:
					Mod_A_Btn.BackColor = Color.ForestGreen;
					break;
				case 1:
					Mod_A_Btn.BackColor = Color.ForestGreen;
					break;
				case 2:
					Mod_B_Btn.BackColor = Color.ForestGreen;
					break;
				case 3:
					Mod_C_Btn.BackColor = Color.ForestGreen;
					break;
				case 4:
					Mod_D_Btn.BackColor = Color.ForestGreen;
					break;
				case 5:
					Mod_E_Btn.BackColor = Color.ForestGreen;
					break;
				case 6:
					Mod_F_Btn.BackColor = Color.ForestGreen;
					break;
				case 7:
					Mod_G_Btn.BackColor = Color.ForestGreen;
					break;
				case 8:
					Mod_H_Btn.BackColor = Color.ForestGreen;
					break;
			}
		}

		private void Controler_Frm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Sets the main form's ControlStart back to 0, whether this window was closed by the
			// user or from code.
			mainForm.ControlStart = 0;
		}

		private void Mod_H_5_BTN_Click(object sender, EventArgs e)
		{
			// Only whole numbers from -32768 to 32767 are taken. A bad value in any box leaves every
			// field as it was.
			if (short.TryParse(Val_H5_Txt.Text, out short h5) && short.TryParse(Val_H6_Txt.Text, out short h6))
			{
				// Both fields are written only after both boxes have parsed, so they change as a
				// pair.
				mainForm.H_5 = h5;
				mainForm.H_6 = h6;
			}
		}

		private void Mod_HW_1_2_BTN_Click(object sender, EventArgs e)
		{
			// Fields are written only when all four boxes hold such numbers.
			if (short.TryParse(Val_H1_Txt.Text, out short h1) && short.TryParse(Val_W1_Txt.Text, out short w1)
				&& short.TryParse(Val_H2_Txt.Text, out short h2) && short.TryParse(Val_W2_Txt.Text, out short w2))
			{
				mainForm.H_1 = h1;
				mainForm.W_1 = w1;
				mainForm.H_2 = h2;
				mainForm.W_2 = w2;
			}
		}

		private void Mod_HW_3_4_BTN_Click(object sender, EventArgs e)
		{
			// Uses the same all-or-nothing rule for H_3, W_3, H_4 and W_4.
			if (short.TryParse(Val_H3_Txt.Text, out short h3) && short.TryParse(Val_W3_Txt.Text, out short w3)
				&& short.TryParse(Val_H4_Txt.Text, out short h4) && short.TryParse(Val_W4_Txt.Text, out short w4))
			{
				mainForm.H_3 = h3;
				mainForm.W_3 = w3;
				mainForm.H_4 = h4;
				mainForm.W_4 = w4;
			}
		}

		private void StartServer_Btn_Click(object sender, EventArgs e)
		{
			// The port text is passed on exactly as typed, without parsing. It is stored before
			// ServerSTART runs.
			mainForm.portUse = PortSelect_Txt.Text;
			mainForm.ServerSTART();
		}

		protected override void Dispose(bool disposing)
		{
			// Frees the container, if any, before the base class disposes the form and its
			// controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and places every control and wires each click handler. The starting texts, such
		/// as "Size change Off" and "Center Elements", are the strings the toggles compare against.
		/// The port box starts at "11000" and the size boxes at 18, 120, 60 and 1040.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Controler_Frm));
			Color_Red_Btn = new Button();
			Color_DP_Btn = new Button();
			Color_Orange_Btn = new Button();
			Color_DV_Btn = new Button();
			Color_White_Btn = new Button();
			Color_DSB_Btn = new Button();
			Color_Lime_Btn = new Button();
			Color_DG_Btn = new Button();
			Color_Yellow_Btn = new Button();
			label1 = new Label();
			Type_Spect_Btn = new Button();
			Type_Tiles_Btn = new Button();
			Type_Circle_Btn = new Button();
			Type_Multi_Btn = new Button();
			label2 = new Label();
			label3 = new Label();
			StyleDraw_Btn = new Button();
			StyleFill_Btn = new Button();
			SizeChange_Btn = new Button();
			Mod_A_Btn = new Button();
			Mod_B_Btn = new Button();
			Mod_F_Btn = new Button();
			Mod_G_Btn = new Button();
			Mod_E_Btn = new Button();
			Mod_C_Btn = new Button();
			Mod_D_Btn = new Button();
			label4 = new Label();
			Mod_H_Btn = new Button();
			Center_Btn = new Button();
			label5 = new Label();
			RndSelect_Txt = new TextBox();
			RndColorNone_Btn = new Button();
			RndColorIncre_Btn = new Button();
			RndColorSelect_Btn = new Button();
			label6 = new Label();
			NoBorder_Btn = new Button();
			label7 = new Label();
			SizeSpectr_Btn = new Button();
			SizeMarginTxt_Txt = new TextBox();
			SizeChoiceTxt_Txt = new TextBox();
			label8 = new Label();
			label9 = new Label();
			label10 = new Label();
			Block_1_Btn = new Button();
			Block_2_Btn = new Button();
			Block_3_Btn = new Button();
			Block_4_Btn = new Button();
			Block_5_Btn = new Button();
			Block_6_Btn = new Button();
			Block_7_Btn = new Button();
			Type_Lines_Btn = new Button();
			SizeBlock_P_Btn = new Button();
			SizeBlock_M_Btn = new Button();
			label11 = new Label();
			AutoOnOff_Btn = new Button();
			Mod_H_5_BTN = new Button();
			Val_H5_Txt = new TextBox();
			Val_H6_Txt = new TextBox();
			Val_W1_Txt = new TextBox();
			Val_H1_Txt = new TextBox();
			Val_W2_Txt = new TextBox();
			Val_H2_Txt = new TextBox();
			Mod_HW_1_2_BTN = new Button();
			Mod_HW_3_4_BTN = new Button();
			Val_W4_Txt = new TextBox();
			Val_H4_Txt = new TextBox();
			Val_W3_Txt = new TextBox();
			Val_H3_Txt = new TextBox();
			StartServer_Btn = new Button();
			PortSelect_Txt = new TextBox();
			label12 = new Label();
			SuspendLayout();
			Color_Red_Btn.BackColor = Color.Red;
			Color_Red_Btn.Cursor = Cursors.Hand;
			Color_Red_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_Red_Btn.FlatStyle = FlatStyle.Flat;
			Color_Red_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_Red_Btn.ForeColor = Color.White;
			Color_Red_Btn.Location = new Point(15, 37);
			Color_Red_Btn.Name = "Color_Red_Btn";
			Color_Red_Btn.Size = new Size(50, 31);
			Color_Red_Btn.TabIndex = 0;
			Color_Red_Btn.UseVisualStyleBackColor = false;
			Color_Red_Btn.Click += Color_Red_Btn_Click;
			Color_DP_Btn.BackColor = Color.DeepPink;
			Color_DP_Btn.Cursor = Cursors.Hand;
			Color_DP_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_DP_Btn.FlatStyle = FlatStyle.Flat;
			Color_DP_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_DP_Btn.Location = new Point(179, 37);
			Color_DP_Btn.Name = "Color_DP_Btn";
			Color_DP_Btn.Size = new Size(48, 31);
			Color_DP_Btn.TabIndex = 1;
			Color_DP_Btn.UseVisualStyleBackColor = false;
			Color_DP_Btn.Click += Color_DP_Btn_Click;
			Color_Orange_Btn.BackColor = Color.Orange;
			Color_Orange_Btn.Cursor = Cursors.Hand;
			Color_Orange_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_Orange_Btn.FlatStyle = FlatStyle.Flat;
			Color_Orange_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_Orange_Btn.Location = new Point(449, 37);
			Color_Orange_Btn.Name = "Color_Orange_Btn";
			Color_Orange_Btn.Size = new Size(48, 31);
			Color_Orange_Btn.TabIndex = 2;
			Color_Orange_Btn.UseVisualStyleBackColor = false;
			Color_Orange_Btn.Click += Color_Orange_Btn_Click;
			Color_DV_Btn.BackColor = Color.DarkViolet;
			Color_DV_Btn.Cursor = Cursors.Hand;
			Color_DV_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_DV_Btn.FlatStyle = FlatStyle.Flat;
			Color_DV_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_DV_Btn.ForeColor = Color.White;
			Color_DV_Btn.Location = new Point(233, 37);
			Color_DV_Btn.Name = "Color_DV_Btn";
			Color_DV_Btn.Size = new Size(48, 31);
			Color_DV_Btn.TabIndex = 3;
			Color_DV_Btn.UseVisualStyleBackColor = false;
			Color_DV_Btn.Click += Color_DV_Btn_Click;
			Color_White_Btn.Cursor = Cursors.Hand;
			Color_White_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_White_Btn.FlatStyle = FlatStyle.Flat;
			Color_White_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_White_Btn.Location = new Point(71, 37);
			Color_White_Btn.Name = "Color_White_Btn";
			Color_White_Btn.Size = new Size(48, 31);
			Color_White_Btn.TabIndex = 4;
			Color_White_Btn.UseVisualStyleBackColor = true;
			Color_White_Btn.Click += Color_White_Btn_Click;
			Color_DSB_Btn.BackColor = Color.DeepSkyBlue;
			Color_DSB_Btn.Cursor = Cursors.Hand;
			Color_DSB_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_DSB_Btn.FlatStyle = FlatStyle.Flat;
			Color_DSB_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_DSB_Btn.Location = new Point(125, 37);
			Color_DSB_Btn.Name = "Color_DSB_Btn";
			Color_DSB_Btn.Size = new Size(48, 31);
			Color_DSB_Btn.TabIndex = 5;
			Color_DSB_Btn.UseVisualStyleBackColor = false;
			Color_DSB_Btn.Click += Color_DSB_Btn_Click;
			Color_Lime_Btn.BackColor = Color.Lime;
			Color_Lime_Btn.Cursor = Cursors.Hand;
			Color_Lime_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_Lime_Btn.FlatStyle = FlatStyle.Flat;
			Color_Lime_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_Lime_Btn.Location = new Point(287, 37);
			Color_Lime_Btn.Name = "Color_Lime_Btn";
			Color_Lime_Btn.Size = new Size(48, 31);
			Color_Lime_Btn.TabIndex = 6;
			Color_Lime_Btn.UseVisualStyleBackColor = false;
			Color_Lime_Btn.Click += Color_Lime_Btn_Click;
			Color_DG_Btn.BackColor = Color.DimGray;
			Color_DG_Btn.Cursor = Cursors.Hand;
			Color_DG_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_DG_Btn.FlatStyle = FlatStyle.Flat;
			Color_DG_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_DG_Btn.Location = new Point(341, 37);
			Color_DG_Btn.Name = "Color_DG_Btn";
			Color_DG_Btn.Size = new Size(48, 31);
			Color_DG_Btn.TabIndex = 7;
			Color_DG_Btn.UseVisualStyleBackColor = false;
			Color_DG_Btn.Click += Color_DG_Btn_Click;
			Color_Yellow_Btn.BackColor = Color.Yellow;
			Color_Yellow_Btn.Cursor = Cursors.Hand;
			Color_Yellow_Btn.FlatAppearance.BorderColor = Color.Black;
			Color_Yellow_Btn.FlatStyle = FlatStyle.Flat;
			Color_Yellow_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Color_Yellow_Btn.Location = new Point(395, 37);
			Color_Yellow_Btn.Name = "Color_Yellow_Btn";
			Color_Yellow_Btn.Size = new Size(48, 31);
			Color_Yellow_Btn.TabIndex = 8;
			Color_Yellow_Btn.UseVisualStyleBackColor = false;
			Color_Yellow_Btn.Click += Color_Yellow_Btn_Click;
			label1.AutoSize = true;
			label1.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label1.ForeColor = Color.White;
			label1.Location = new Point(12, 9);
			label1.Name = "label1";
			label1.Size = new Size(160, 16);
			label1.TabIndex = 9;
			label1.Text = "Spectrum colors select";
			Type_Spect_Btn.BackColor = Color.Black;
			Type_Spect_Btn.Cursor = Cursors.Hand;
			Type_Spect_Btn.FlatAppearance.BorderColor = Color.Black;
			Type_Spect_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Type_Spect_Btn.FlatStyle = FlatStyle.Flat;
			Type_Spect_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Type_Spect_Btn.ForeColor = Color.White;
			Type_Spect_Btn.Location = new Point(15, 109);
			Type_Spect_Btn.Name = "Type_Spect_Btn";
			Type_Spect_Btn.Size = new Size(102, 31);
			Type_Spect_Btn.TabIndex = 10;
			Type_Spect_Btn.Text = "Spectrum";
			Type_Spect_Btn.UseVisualStyleBackColor = false;
			Type_Spect_Btn.Click += Type_Spect_Btn_Click;
			Type_Tiles_Btn.BackColor = Color.Black;
			Type_Tiles_Btn.Cursor = Cursors.Hand;
			Type_Tiles_Btn.FlatAppearance.BorderColor = Color.Black;
			Type_Tiles_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Type_Tiles_Btn.FlatStyle = FlatStyle.Flat;
			Type_Tiles_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Type_Tiles_Btn.ForeColor = Color.White;
			Type_Tiles_Btn.Location = new Point(123, 109);
			Type_Tiles_Btn.Name = "Type_Tiles_Btn";
			Type_Tiles_Btn.Size = new Size(102, 31);
			Type_Tiles_Btn.TabIndex = 11;
			Type_Tiles_Btn.Text = "Tiles";
			Type_Tiles_Btn.UseVisualStyleBackColor = false;
			Type_Tiles_Btn.Click += Type_Tiles_Btn_Click;
			Type_Circle_Btn.BackColor = Color.Black;
			Type_Circle_Btn.Cursor = Cursors.Hand;
			Type_Circle_Btn.FlatAppearance.BorderColor = Color.Black;
			Type_Circle_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Type_Circle_Btn.FlatStyle = FlatStyle.Flat;
			Type_Circle_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Type_Circle_Btn.ForeColor = Color.White;
			Type_Circle_Btn.Location = new Point(231, 109);
			Type_Circle_Btn.Name = "Type_Circle_Btn";
			Type_Circle_Btn.Size = new Size(102, 31);
			Type_Circle_Btn.TabIndex = 12;
			Type_Circle_Btn.Text = "Circle";
			Type_Circle_Btn.UseVisualStyleBackColor = false;
			Type_Circle_Btn.Click += Type_Circle_Btn_Click;
			Type_Multi_Btn.BackColor = Color.YellowGreen;
			Type_Multi_Btn.Cursor = Cursors.Hand;
			Type_Multi_Btn.FlatAppearance.BorderColor = Color.White;
			Type_Multi_Btn.FlatStyle = FlatStyle.Flat;
			Type_Multi_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Type_Multi_Btn.ForeColor = Color.Black;
			Type_Multi_Btn.Location = new Point(417, 109);
			Type_Multi_Btn.Name = "Type_Multi_Btn";
			Type_Multi_Btn.Size = new Size(80, 31);
			Type_Multi_Btn.TabIndex = 13;
			Type_Multi_Btn.Text = "Multi";
			Type_Multi_Btn.UseVisualStyleBackColor = false;
			Type_Multi_Btn.Click += Type_Multi_Btn_Click;
			label2.AutoSize = true;
			label2.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label2.ForeColor = Color.White;
			label2.Location = new Point(12, 82);
			label2.Name = "label2";
			label2.Size = new Size(75, 16);
			label2.TabIndex = 14;
			label2.Text = "Form type";
			label3.AutoSize = true;
			label3.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label3.ForeColor = Color.White;
			label3.Location = new Point(12, 157);
			label3.Name = "label3";
			label3.Size = new Size(42, 16);
			label3.TabIndex = 15;
			label3.Text = "Style";
			StyleDraw_Btn.BackColor = Color.Black;
			StyleDraw_Btn.Cursor = Cursors.Hand;
			StyleDraw_Btn.FlatAppearance.BorderColor = Color.Black;
			StyleDraw_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			StyleDraw_Btn.FlatStyle = FlatStyle.Flat;
			StyleDraw_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			StyleDraw_Btn.ForeColor = Color.White;
			StyleDraw_Btn.Location = new Point(104, 185);
			StyleDraw_Btn.Name = "StyleDraw_Btn";
			StyleDraw_Btn.Size = new Size(83, 31);
			StyleDraw_Btn.TabIndex = 17;
			StyleDraw_Btn.Text = "Draw";
			StyleDraw_Btn.UseVisualStyleBackColor = false;
			StyleDraw_Btn.Click += StyleDraw_Btn_Click;
			StyleFill_Btn.BackColor = Color.Black;
			StyleFill_Btn.Cursor = Cursors.Hand;
			StyleFill_Btn.FlatAppearance.BorderColor = Color.Black;
			StyleFill_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			StyleFill_Btn.FlatStyle = FlatStyle.Flat;
			StyleFill_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			StyleFill_Btn.ForeColor = Color.White;
			StyleFill_Btn.Location = new Point(15, 185);
			StyleFill_Btn.Name = "StyleFill_Btn";
			StyleFill_Btn.Size = new Size(83, 31);
			StyleFill_Btn.TabIndex = 16;
			StyleFill_Btn.Text = "Fill";
			StyleFill_Btn.UseVisualStyleBackColor = false;
			StyleFill_Btn.Click += StyleFill_Btn_Click;
			SizeChange_Btn.BackColor = Color.Black;
			SizeChange_Btn.Cursor = Cursors.Hand;
			SizeChange_Btn.FlatAppearance.BorderColor = Color.Black;
			SizeChange_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			SizeChange_Btn.FlatStyle = FlatStyle.Flat;
			SizeChange_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			SizeChange_Btn.ForeColor = Color.White;
			SizeChange_Btn.Location = new Point(193, 185);
			SizeChange_Btn.Name = "SizeChange_Btn";
			SizeChange_Btn.Size = new Size(142, 31);
			SizeChange_Btn.TabIndex = 18;
			SizeChange_Btn.Text = "Size change Off";
			SizeChange_Btn.UseVisualStyleBackColor = false;
			SizeChange_Btn.Click += SizeChange_Btn_Click;
			Mod_A_Btn.BackColor = Color.YellowGreen;
			Mod_A_Btn.Cursor = Cursors.Hand;
			Mod_A_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_A_Btn.FlatStyle = FlatStyle.Flat;
			Mod_A_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_A_Btn.ForeColor = Color.Black;
			Mod_A_Btn.Location = new Point(15, 262);
			Mod_A_Btn.Name = "Mod_A_Btn";
			Mod_A_Btn.Size = new Size(35, 31);
			Mod_A_Btn.TabIndex = 19;
			Mod_A_Btn.Text = "A";
			Mod_A_Btn.UseVisualStyleBackColor = false;
			Mod_A_Btn.Click += Mod_A_Btn_Click;
			Mod_B_Btn.BackColor = Color.YellowGreen;
			Mod_B_Btn.Cursor = Cursors.Hand;
			Mod_B_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_B_Btn.FlatStyle = FlatStyle.Flat;
			Mod_B_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_B_Btn.ForeColor = Color.Black;
			Mod_B_Btn.Location = new Point(56, 262);
			Mod_B_Btn.Name = "Mod_B_Btn";
			Mod_B_Btn.Size = new Size(35, 31);
			Mod_B_Btn.TabIndex = 20;
			Mod_B_Btn.Text = "B";
			Mod_B_Btn.UseVisualStyleBackColor = false;
			Mod_B_Btn.Click += Mod_B_Btn_Click;
			Mod_F_Btn.BackColor = Color.YellowGreen;
			Mod_F_Btn.Cursor = Cursors.Hand;
			Mod_F_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_F_Btn.FlatStyle = FlatStyle.Flat;
			Mod_F_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_F_Btn.ForeColor = Color.Black;
			Mod_F_Btn.Location = new Point(15, 299);
			Mod_F_Btn.Name = "Mod_F_Btn";
			Mod_F_Btn.Size = new Size(35, 31);
			Mod_F_Btn.TabIndex = 21;
			Mod_F_Btn.Text = "F";
			Mod_F_Btn.UseVisualStyleBackColor = false;
			Mod_F_Btn.Click += Mod_F_Btn_Click;
			Mod_G_Btn.BackColor = Color.YellowGreen;
			Mod_G_Btn.Cursor = Cursors.Hand;
			Mod_G_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_G_Btn.FlatStyle = FlatStyle.Flat;
			Mod_G_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_G_Btn.ForeColor = Color.Black;
			Mod_G_Btn.Location = new Point(56, 299);
			Mod_G_Btn.Name = "Mod_G_Btn";
			Mod_G_Btn.Size = new Size(35, 31);
			Mod_G_Btn.TabIndex = 22;
			Mod_G_Btn.Text = "G";
			Mod_G_Btn.UseVisualStyleBackColor = false;
			Mod_G_Btn.Click += Mod_G_Btn_Click;
			Mod_E_Btn.BackColor = Color.YellowGreen;
			Mod_E_Btn.Cursor = Cursors.Hand;
			Mod_E_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_E_Btn.FlatStyle = FlatStyle.Flat;
			Mod_E_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_E_Btn.ForeColor = Color.Black;
			Mod_E_Btn.Location = new Point(181, 262);
			Mod_E_Btn.Name = "Mod_E_Btn";
			Mod_E_Btn.Size = new Size(35, 31);
			Mod_E_Btn.TabIndex = 23;
			Mod_E_Btn.Text = "E";
			Mod_E_Btn.UseVisualStyleBackColor = false;
			Mod_E_Btn.Click += Mod_E_Btn_Click;
			Mod_C_Btn.BackColor = Color.YellowGreen;
			Mod_C_Btn.Cursor = Cursors.Hand;
			Mod_C_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_C_Btn.FlatStyle = FlatStyle.Flat;
			Mod_C_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_C_Btn.ForeColor = Color.Black;
			Mod_C_Btn.Location = new Point(97, 262);
			Mod_C_Btn.Name = "Mod_C_Btn";
			Mod_C_Btn.Size = new Size(35, 31);
			Mod_C_Btn.TabIndex = 24;
			Mod_C_Btn.Text = "C";
			Mod_C_Btn.UseVisualStyleBackColor = false;
			Mod_C_Btn.Click += Mod_C_Btn_Click;
			Mod_D_Btn.BackColor = Color.YellowGreen;
			Mod_D_Btn.Cursor = Cursors.Hand;
			Mod_D_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_D_Btn.FlatStyle = FlatStyle.Flat;
			Mod_D_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_D_Btn.ForeColor = Color.Black;
			Mod_D_Btn.Location = new Point(138, 262);
			Mod_D_Btn.Name = "Mod_D_Btn";
			Mod_D_Btn.Size = new Size(37, 31);
			Mod_D_Btn.TabIndex = 25;
			Mod_D_Btn.Text = "D";
			Mod_D_Btn.UseVisualStyleBackColor = false;
			Mod_D_Btn.Click += Mod_D_Btn_Click;
			label4.AutoSize = true;
			label4.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label4.ForeColor = Color.White;
			label4.Location = new Point(12, 234);
			label4.Name = "label4";
			label4.Size = new Size(35, 16);
			label4.TabIndex = 26;
			label4.Text = "Mod";
			Mod_H_Btn.BackColor = Color.YellowGreen;
			Mod_H_Btn.Cursor = Cursors.Hand;
			Mod_H_Btn.FlatAppearance.BorderColor = Color.White;
			Mod_H_Btn.FlatStyle = FlatStyle.Flat;
			Mod_H_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_H_Btn.ForeColor = Color.Black;
			Mod_H_Btn.Location = new Point(97, 299);
			Mod_H_Btn.Name = "Mod_H_Btn";
			Mod_H_Btn.Size = new Size(35, 31);
			Mod_H_Btn.TabIndex = 27;
			Mod_H_Btn.Text = "H";
			Mod_H_Btn.UseVisualStyleBackColor = false;
			Mod_H_Btn.Click += Mod_H_Btn_Click;
			Center_Btn.BackColor = Color.YellowGreen;
			Center_Btn.Cursor = Cursors.Hand;
			Center_Btn.FlatAppearance.BorderColor = Color.White;
			Center_Btn.FlatStyle = FlatStyle.Flat;
			Center_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Center_Btn.ForeColor = Color.Black;
			Center_Btn.Location = new Point(341, 185);
			Center_Btn.Name = "Center_Btn";
			Center_Btn.Size = new Size(156, 31);
			Center_Btn.TabIndex = 28;
			Center_Btn.Text = "Center Elements";
			Center_Btn.UseVisualStyleBackColor = false;
			Center_Btn.Click += Center_Btn_Click;
			label5.AutoSize = true;
			label5.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label5.ForeColor = Color.White;
			label5.Location = new Point(12, 401);
			label5.Name = "label5";
			label5.Size = new Size(105, 16);
			label5.TabIndex = 29;
			label5.Text = "Color elements";
			RndSelect_Txt.BorderStyle = BorderStyle.FixedSingle;
			RndSelect_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RndSelect_Txt.Location = new Point(449, 434);
			RndSelect_Txt.Name = "RndSelect_Txt";
			RndSelect_Txt.Size = new Size(48, 23);
			RndSelect_Txt.TabIndex = 30;
			RndSelect_Txt.Text = "0";
			RndSelect_Txt.TextAlign = HorizontalAlignment.Center;
			RndColorNone_Btn.BackColor = Color.Black;
			RndColorNone_Btn.Cursor = Cursors.Hand;
			RndColorNone_Btn.FlatAppearance.BorderColor = Color.Black;
			RndColorNone_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			RndColorNone_Btn.FlatStyle = FlatStyle.Flat;
			RndColorNone_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RndColorNone_Btn.ForeColor = Color.White;
			RndColorNone_Btn.Location = new Point(15, 429);
			RndColorNone_Btn.Name = "RndColorNone_Btn";
			RndColorNone_Btn.Size = new Size(148, 31);
			RndColorNone_Btn.TabIndex = 31;
			RndColorNone_Btn.Text = "None";
			RndColorNone_Btn.UseVisualStyleBackColor = false;
			RndColorNone_Btn.Click += RndColorNone_Btn_Click;
			RndColorIncre_Btn.BackColor = Color.Black;
			RndColorIncre_Btn.Cursor = Cursors.Hand;
			RndColorIncre_Btn.FlatAppearance.BorderColor = Color.Black;
			RndColorIncre_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			RndColorIncre_Btn.FlatStyle = FlatStyle.Flat;
			RndColorIncre_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RndColorIncre_Btn.ForeColor = Color.White;
			RndColorIncre_Btn.Location = new Point(169, 429);
			RndColorIncre_Btn.Name = "RndColorIncre_Btn";
			RndColorIncre_Btn.Size = new Size(114, 31);
			RndColorIncre_Btn.TabIndex = 32;
			RndColorIncre_Btn.Text = "Incremented";
			RndColorIncre_Btn.UseVisualStyleBackColor = false;
			RndColorIncre_Btn.Click += RndColorIncre_Btn_Click;
			RndColorSelect_Btn.BackColor = Color.Black;
			RndColorSelect_Btn.Cursor = Cursors.Hand;
			RndColorSelect_Btn.FlatAppearance.BorderColor = Color.Black;
			RndColorSelect_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			RndColorSelect_Btn.FlatStyle = FlatStyle.Flat;
			RndColorSelect_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			RndColorSelect_Btn.ForeColor = Color.White;
			RndColorSelect_Btn.Location = new Point(289, 429);
			RndColorSelect_Btn.Name = "RndColorSelect_Btn";
			RndColorSelect_Btn.Size = new Size(154, 31);
			RndColorSelect_Btn.TabIndex = 33;
			RndColorSelect_Btn.Text = "Select number >>";
			RndColorSelect_Btn.UseVisualStyleBackColor = false;
			RndColorSelect_Btn.Click += RndColorSelect_Btn_Click;
			label6.AutoSize = true;
			label6.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label6.ForeColor = Color.White;
			label6.Location = new Point(12, 478);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(59, 16);
			label6.TabIndex = 34;
			label6.Text = "Window";
			NoBorder_Btn.BackColor = Color.Black;
			NoBorder_Btn.Cursor = Cursors.Hand;
			NoBorder_Btn.FlatAppearance.BorderColor = Color.Black;
			NoBorder_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			NoBorder_Btn.FlatStyle = FlatStyle.Flat;
			NoBorder_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			NoBorder_Btn.ForeColor = Color.White;
			NoBorder_Btn.Location = new Point(15, 506);
			NoBorder_Btn.Name = "NoBorder_Btn";
			NoBorder_Btn.Size = new Size(114, 31);
			NoBorder_Btn.TabIndex = 36;
			NoBorder_Btn.Text = "No border";
			NoBorder_Btn.UseVisualStyleBackColor = false;
			NoBorder_Btn.Click += NoBorder_Btn_Click;
			label7.AutoSize = true;
			label7.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label7.ForeColor = Color.White;
			label7.Location = new Point(146, 478);
			label7.Name = "label7";
			label7.Size = new Size(101, 16);
			label7.TabIndex = 37;
			label7.Text = "Spectrum size";
			SizeSpectr_Btn.BackColor = Color.Black;
			SizeSpectr_Btn.Cursor = Cursors.Hand;
			SizeSpectr_Btn.FlatAppearance.BorderColor = Color.Black;
			SizeSpectr_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			SizeSpectr_Btn.FlatStyle = FlatStyle.Flat;
			SizeSpectr_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			SizeSpectr_Btn.ForeColor = Color.White;
			SizeSpectr_Btn.Location = new Point(143, 506);
			SizeSpectr_Btn.Name = "SizeSpectr_Btn";
			SizeSpectr_Btn.Size = new Size(126, 31);
			SizeSpectr_Btn.TabIndex = 38;
			SizeSpectr_Btn.Text = "Select size >>";
			SizeSpectr_Btn.UseVisualStyleBackColor = false;
			SizeSpectr_Btn.Click += SizeSpectr_Btn_Click;
			SizeMarginTxt_Txt.BorderStyle = BorderStyle.FixedSingle;
			SizeMarginTxt_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			SizeMarginTxt_Txt.Location = new Point(449, 511);
			SizeMarginTxt_Txt.Name = "SizeMarginTxt_Txt";
			SizeMarginTxt_Txt.Size = new Size(48, 23);
			SizeMarginTxt_Txt.TabIndex = 39;
			SizeMarginTxt_Txt.Text = "0";
			SizeMarginTxt_Txt.TextAlign = HorizontalAlignment.Center;
			SizeChoiceTxt_Txt.BorderStyle = BorderStyle.FixedSingle;
			SizeChoiceTxt_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			SizeChoiceTxt_Txt.Location = new Point(334, 511);
			SizeChoiceTxt_Txt.Name = "SizeChoiceTxt_Txt";
			SizeChoiceTxt_Txt.Size = new Size(49, 23);
			SizeChoiceTxt_Txt.TabIndex = 40;
			SizeChoiceTxt_Txt.Text = "21";
			SizeChoiceTxt_Txt.TextAlign = HorizontalAlignment.Center;
			label8.AutoSize = true;
			label8.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label8.ForeColor = Color.White;
			label8.Location = new Point(278, 513);
			label8.Name = "label8";
			label8.Size = new Size(50, 16);
			label8.TabIndex = 41;
			label8.Text = "Height";
			label9.AutoSize = true;
			label9.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label9.ForeColor = Color.White;
			label9.Location = new Point(392, 513);
			label9.Name = "label9";
			label9.Size = new Size(51, 16);
			label9.TabIndex = 42;
			label9.Text = "Margin";
			label10.AutoSize = true;
			label10.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label10.ForeColor = Color.White;
			label10.Location = new Point(254, 234);
			label10.Name = "label10";
			label10.Size = new Size(79, 16);
			label10.TabIndex = 43;
			label10.Text = "Block style";
			Block_1_Btn.BackColor = Color.YellowGreen;
			Block_1_Btn.Cursor = Cursors.Hand;
			Block_1_Btn.FlatAppearance.BorderColor = Color.White;
			Block_1_Btn.FlatStyle = FlatStyle.Flat;
			Block_1_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_1_Btn.ForeColor = Color.Black;
			Block_1_Btn.Location = new Point(257, 262);
			Block_1_Btn.Name = "Block_1_Btn";
			Block_1_Btn.Size = new Size(35, 31);
			Block_1_Btn.TabIndex = 44;
			Block_1_Btn.Text = "1";
			Block_1_Btn.UseVisualStyleBackColor = false;
			Block_1_Btn.Click += Block_1_Btn_Click;
			Block_2_Btn.BackColor = Color.YellowGreen;
			Block_2_Btn.Cursor = Cursors.Hand;
			Block_2_Btn.FlatAppearance.BorderColor = Color.White;
			Block_2_Btn.FlatStyle = FlatStyle.Flat;
			Block_2_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_2_Btn.ForeColor = Color.Black;
			Block_2_Btn.Location = new Point(298, 262);
			Block_2_Btn.Name = "Block_2_Btn";
			Block_2_Btn.Size = new Size(35, 31);
			Block_2_Btn.TabIndex = 45;
			Block_2_Btn.Text = "2";
			Block_2_Btn.UseVisualStyleBackColor = false;
			Block_2_Btn.Click += Block_2_Btn_Click;
			Block_3_Btn.BackColor = Color.YellowGreen;
			Block_3_Btn.Cursor = Cursors.Hand;
			Block_3_Btn.FlatAppearance.BorderColor = Color.White;
			Block_3_Btn.FlatStyle = FlatStyle.Flat;
			Block_3_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_3_Btn.ForeColor = Color.Black;
			Block_3_Btn.Location = new Point(339, 262);
			Block_3_Btn.Name = "Block_3_Btn";
			Block_3_Btn.Size = new Size(35, 31);
			Block_3_Btn.TabIndex = 46;
			Block_3_Btn.Text = "3";
			Block_3_Btn.UseVisualStyleBackColor = false;
			Block_3_Btn.Click += Block_3_Btn_Click;
			Block_4_Btn.BackColor = Color.YellowGreen;
			Block_4_Btn.Cursor = Cursors.Hand;
			Block_4_Btn.FlatAppearance.BorderColor = Color.White;
			Block_4_Btn.FlatStyle = FlatStyle.Flat;
			Block_4_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_4_Btn.ForeColor = Color.Black;
			Block_4_Btn.Location = new Point(380, 262);
			Block_4_Btn.Name = "Block_4_Btn";
			Block_4_Btn.Size = new Size(35, 31);
			Block_4_Btn.TabIndex = 47;
			Block_4_Btn.Text = "4";
			Block_4_Btn.UseVisualStyleBackColor = false;
			Block_4_Btn.Click += Block_4_Btn_Click;
			Block_5_Btn.BackColor = Color.YellowGreen;
			Block_5_Btn.Cursor = Cursors.Hand;
			Block_5_Btn.FlatAppearance.BorderColor = Color.White;
			Block_5_Btn.FlatStyle = FlatStyle.Flat;
			Block_5_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_5_Btn.ForeColor = Color.Black;
			Block_5_Btn.Location = new Point(421, 262);
			Block_5_Btn.Name = "Block_5_Btn";
			Block_5_Btn.Size = new Size(35, 31);
			Block_5_Btn.TabIndex = 48;
			Block_5_Btn.Text = "5";
			Block_5_Btn.UseVisualStyleBackColor = false;
			Block_5_Btn.Click += Block_5_Btn_Click;
			Block_6_Btn.BackColor = Color.YellowGreen;
			Block_6_Btn.Cursor = Cursors.Hand;
			Block_6_Btn.FlatAppearance.BorderColor = Color.White;
			Block_6_Btn.FlatStyle = FlatStyle.Flat;
			Block_6_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_6_Btn.ForeColor = Color.Black;
			Block_6_Btn.Location = new Point(462, 262);
			Block_6_Btn.Name = "Block_6_Btn";
			Block_6_Btn.Size = new Size(35, 31);
			Block_6_Btn.TabIndex = 49;
			Block_6_Btn.Text = "6";
			Block_6_Btn.UseVisualStyleBackColor = false;
			Block_6_Btn.Click += Block_6_Btn_Click;
			Block_7_Btn.BackColor = Color.YellowGreen;
			Block_7_Btn.Cursor = Cursors.Hand;
			Block_7_Btn.FlatAppearance.BorderColor = Color.White;
			Block_7_Btn.FlatStyle = FlatStyle.Flat;
			Block_7_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Block_7_Btn.ForeColor = Color.Black;
			Block_7_Btn.Location = new Point(257, 299);
			Block_7_Btn.Name = "Block_7_Btn";
			Block_7_Btn.Size = new Size(35, 31);
			Block_7_Btn.TabIndex = 50;
			Block_7_Btn.Text = "7";
			Block_7_Btn.UseVisualStyleBackColor = false;
			Block_7_Btn.Click += Block_7_Btn_Click;
			Type_Lines_Btn.BackColor = Color.Black;
			Type_Lines_Btn.Cursor = Cursors.Hand;
			Type_Lines_Btn.Enabled = false;
			Type_Lines_Btn.FlatAppearance.BorderColor = Color.Black;
			Type_Lines_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Type_Lines_Btn.FlatStyle = FlatStyle.Flat;
			Type_Lines_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Type_Lines_Btn.ForeColor = Color.White;
			Type_Lines_Btn.Location = new Point(339, 109);
			Type_Lines_Btn.Name = "Type_Lines_Btn";
			Type_Lines_Btn.Size = new Size(72, 31);
			Type_Lines_Btn.TabIndex = 51;
			Type_Lines_Btn.Text = "Lines";
			Type_Lines_Btn.UseVisualStyleBackColor = false;
			Type_Lines_Btn.Click += Type_Lines_Btn_Click;
			SizeBlock_P_Btn.BackColor = Color.FromArgb(255, 128, 0);
			SizeBlock_P_Btn.Cursor = Cursors.Hand;
			SizeBlock_P_Btn.Enabled = false;
			SizeBlock_P_Btn.FlatStyle = FlatStyle.Flat;
			SizeBlock_P_Btn.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			SizeBlock_P_Btn.ForeColor = Color.Black;
			SizeBlock_P_Btn.Location = new Point(462, 299);
			SizeBlock_P_Btn.Name = "SizeBlock_P_Btn";
			SizeBlock_P_Btn.Size = new Size(35, 31);
			SizeBlock_P_Btn.TabIndex = 52;
			SizeBlock_P_Btn.Text = "+";
			SizeBlock_P_Btn.UseVisualStyleBackColor = false;
			SizeBlock_M_Btn.BackColor = Color.FromArgb(255, 128, 0);
			SizeBlock_M_Btn.Cursor = Cursors.Hand;
			SizeBlock_M_Btn.Enabled = false;
			SizeBlock_M_Btn.FlatStyle = FlatStyle.Flat;
			SizeBlock_M_Btn.Font = new Font("Verdana", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			SizeBlock_M_Btn.ForeColor = Color.Black;
			SizeBlock_M_Btn.Location = new Point(421, 299);
			SizeBlock_M_Btn.Name = "SizeBlock_M_Btn";
			SizeBlock_M_Btn.Size = new Size(35, 31);
			SizeBlock_M_Btn.TabIndex = 53;
			SizeBlock_M_Btn.Text = "-";
			SizeBlock_M_Btn.UseVisualStyleBackColor = false;
			label11.AutoSize = true;
			label11.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label11.ForeColor = Color.White;
			label11.Location = new Point(343, 306);
			label11.Name = "label11";
			label11.Size = new Size(72, 16);
			label11.TabIndex = 54;
			label11.Text = "Block size";
			AutoOnOff_Btn.BackColor = Color.Black;
			AutoOnOff_Btn.Cursor = Cursors.Hand;
			AutoOnOff_Btn.Enabled = false;
			AutoOnOff_Btn.FlatAppearance.BorderColor = Color.Black;
			AutoOnOff_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			AutoOnOff_Btn.FlatStyle = FlatStyle.Flat;
			AutoOnOff_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			AutoOnOff_Btn.ForeColor = Color.White;
			AutoOnOff_Btn.Location = new Point(15, 356);
			AutoOnOff_Btn.Name = "AutoOnOff_Btn";
			AutoOnOff_Btn.Size = new Size(482, 31);
			AutoOnOff_Btn.TabIndex = 55;
			AutoOnOff_Btn.Text = "Auto Mode Off";
			AutoOnOff_Btn.UseVisualStyleBackColor = false;
			Mod_H_5_BTN.BackColor = Color.Black;
			Mod_H_5_BTN.Cursor = Cursors.Hand;
			Mod_H_5_BTN.FlatAppearance.BorderColor = Color.Black;
			Mod_H_5_BTN.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Mod_H_5_BTN.FlatStyle = FlatStyle.Flat;
			Mod_H_5_BTN.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_H_5_BTN.ForeColor = Color.White;
			Mod_H_5_BTN.Location = new Point(522, 67);
			Mod_H_5_BTN.Name = "Mod_H_5_BTN";
			Mod_H_5_BTN.Size = new Size(102, 31);
			Mod_H_5_BTN.TabIndex = 56;
			Mod_H_5_BTN.Text = "Size Bricks";
			Mod_H_5_BTN.UseVisualStyleBackColor = false;
			Mod_H_5_BTN.Click += Mod_H_5_BTN_Click;
			Val_H5_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_H5_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_H5_Txt.Location = new Point(522, 37);
			Val_H5_Txt.Name = "Val_H5_Txt";
			Val_H5_Txt.Size = new Size(48, 23);
			Val_H5_Txt.TabIndex = 57;
			Val_H5_Txt.Text = "18";
			Val_H5_Txt.TextAlign = HorizontalAlignment.Center;
			Val_H6_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_H6_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_H6_Txt.Location = new Point(576, 37);
			Val_H6_Txt.Name = "Val_H6_Txt";
			Val_H6_Txt.Size = new Size(48, 23);
			Val_H6_Txt.TabIndex = 58;
			Val_H6_Txt.Text = "18";
			Val_H6_Txt.TextAlign = HorizontalAlignment.Center;
			Val_W1_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_W1_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_W1_Txt.Location = new Point(576, 108);
			Val_W1_Txt.Name = "Val_W1_Txt";
			Val_W1_Txt.Size = new Size(48, 23);
			Val_W1_Txt.TabIndex = 60;
			Val_W1_Txt.Text = "120";
			Val_W1_Txt.TextAlign = HorizontalAlignment.Center;
			Val_H1_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_H1_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_H1_Txt.Location = new Point(522, 109);
			Val_H1_Txt.Name = "Val_H1_Txt";
			Val_H1_Txt.Size = new Size(48, 23);
			Val_H1_Txt.TabIndex = 59;
			Val_H1_Txt.Text = "120";
			Val_H1_Txt.TextAlign = HorizontalAlignment.Center;
			Val_W2_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_W2_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_W2_Txt.Location = new Point(576, 138);
			Val_W2_Txt.Name = "Val_W2_Txt";
			Val_W2_Txt.Size = new Size(48, 23);
			Val_W2_Txt.TabIndex = 62;
			Val_W2_Txt.Text = "60";
			Val_W2_Txt.TextAlign = HorizontalAlignment.Center;
			Val_H2_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_H2_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_H2_Txt.Location = new Point(522, 138);
			Val_H2_Txt.Name = "Val_H2_Txt";
			Val_H2_Txt.Size = new Size(48, 23);
			Val_H2_Txt.TabIndex = 61;
			Val_H2_Txt.Text = "60";
			Val_H2_Txt.TextAlign = HorizontalAlignment.Center;
			Mod_HW_1_2_BTN.BackColor = Color.Black;
			Mod_HW_1_2_BTN.Cursor = Cursors.Hand;
			Mod_HW_1_2_BTN.FlatAppearance.BorderColor = Color.Black;
			Mod_HW_1_2_BTN.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Mod_HW_1_2_BTN.FlatStyle = FlatStyle.Flat;
			Mod_HW_1_2_BTN.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_HW_1_2_BTN.ForeColor = Color.White;
			Mod_HW_1_2_BTN.Location = new Point(522, 167);
			Mod_HW_1_2_BTN.Name = "Mod_HW_1_2_BTN";
			Mod_HW_1_2_BTN.Size = new Size(102, 49);
			Mod_HW_1_2_BTN.TabIndex = 63;
			Mod_HW_1_2_BTN.Text = "Size Cube Multi";
			Mod_HW_1_2_BTN.UseVisualStyleBackColor = false;
			Mod_HW_1_2_BTN.Click += Mod_HW_1_2_BTN_Click;
			Mod_HW_3_4_BTN.BackColor = Color.Black;
			Mod_HW_3_4_BTN.Cursor = Cursors.Hand;
			Mod_HW_3_4_BTN.FlatAppearance.BorderColor = Color.Black;
			Mod_HW_3_4_BTN.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			Mod_HW_3_4_BTN.FlatStyle = FlatStyle.Flat;
			Mod_HW_3_4_BTN.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Mod_HW_3_4_BTN.ForeColor = Color.White;
			Mod_HW_3_4_BTN.Location = new Point(522, 285);
			Mod_HW_3_4_BTN.Name = "Mod_HW_3_4_BTN";
			Mod_HW_3_4_BTN.Size = new Size(102, 49);
			Mod_HW_3_4_BTN.TabIndex = 68;
			Mod_HW_3_4_BTN.Text = "Size Cube Center";
			Mod_HW_3_4_BTN.UseVisualStyleBackColor = false;
			Mod_HW_3_4_BTN.Click += Mod_HW_3_4_BTN_Click;
			Val_W4_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_W4_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_W4_Txt.Location = new Point(576, 256);
			Val_W4_Txt.Name = "Val_W4_Txt";
			Val_W4_Txt.Size = new Size(48, 23);
			Val_W4_Txt.TabIndex = 67;
			Val_W4_Txt.Text = "1040";
			Val_W4_Txt.TextAlign = HorizontalAlignment.Center;
			Val_H4_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_H4_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_H4_Txt.Location = new Point(522, 256);
			Val_H4_Txt.Name = "Val_H4_Txt";
			Val_H4_Txt.Size = new Size(48, 23);
			Val_H4_Txt.TabIndex = 66;
			Val_H4_Txt.Text = "1040";
			Val_H4_Txt.TextAlign = HorizontalAlignment.Center;
			Val_W3_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_W3_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_W3_Txt.Location = new Point(576, 226);
			Val_W3_Txt.Name = "Val_W3_Txt";
			Val_W3_Txt.Size = new Size(48, 23);
			Val_W3_Txt.TabIndex = 65;
			Val_W3_Txt.Text = "1040";
			Val_W3_Txt.TextAlign = HorizontalAlignment.Center;
			Val_H3_Txt.BorderStyle = BorderStyle.FixedSingle;
			Val_H3_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Val_H3_Txt.Location = new Point(522, 227);
			Val_H3_Txt.Name = "Val_H3_Txt";
			Val_H3_Txt.Size = new Size(48, 23);
			Val_H3_Txt.TabIndex = 64;
			Val_H3_Txt.Text = "1040";
			Val_H3_Txt.TextAlign = HorizontalAlignment.Center;
			StartServer_Btn.BackColor = Color.Black;
			StartServer_Btn.Cursor = Cursors.Hand;
			StartServer_Btn.FlatAppearance.BorderColor = Color.Black;
			StartServer_Btn.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 0, 0);
			StartServer_Btn.FlatStyle = FlatStyle.Flat;
			StartServer_Btn.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			StartServer_Btn.ForeColor = Color.White;
			StartServer_Btn.Location = new Point(522, 401);
			StartServer_Btn.Name = "StartServer_Btn";
			StartServer_Btn.Size = new Size(102, 49);
			StartServer_Btn.TabIndex = 69;
			StartServer_Btn.Text = "Start Server";
			StartServer_Btn.UseVisualStyleBackColor = false;
			StartServer_Btn.Click += StartServer_Btn_Click;
			PortSelect_Txt.BorderStyle = BorderStyle.FixedSingle;
			PortSelect_Txt.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			PortSelect_Txt.Location = new Point(567, 369);
			PortSelect_Txt.Name = "PortSelect_Txt";
			PortSelect_Txt.Size = new Size(57, 23);
			PortSelect_Txt.TabIndex = 70;
			PortSelect_Txt.Text = "11000";
			PortSelect_Txt.TextAlign = HorizontalAlignment.Center;
			label12.AutoSize = true;
			label12.Font = new Font("Verdana", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			label12.ForeColor = Color.FromArgb(255, 128, 0);
			label12.Location = new Point(519, 371);
			label12.Name = "label12";
			label12.Size = new Size(42, 16);
			label12.TabIndex = 71;
			label12.Text = "Ports";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(28, 28, 28);
			ClientSize = new Size(646, 554);
			Controls.Add(label12);
			Controls.Add(PortSelect_Txt);
			Controls.Add(StartServer_Btn);
			Controls.Add(Mod_HW_3_4_BTN);
			Controls.Add(Val_W4_Txt);
			Controls.Add(Val_H4_Txt);
			Controls.Add(Val_W3_Txt);
			Controls.Add(Val_H3_Txt);
			Controls.Add(Mod_HW_1_2_BTN);
			Controls.Add(Val_W2_Txt);
			Controls.Add(Val_H2_Txt);
			Controls.Add(Val_W1_Txt);
			Controls.Add(Val_H1_Txt);
			Controls.Add(Val_H6_Txt);
			Controls.Add(Val_H5_Txt);
			Controls.Add(Mod_H_5_BTN);
			Controls.Add(AutoOnOff_Btn);
			Controls.Add(label11);
			Controls.Add(SizeBlock_M_Btn);
			Controls.Add(SizeBlock_P_Btn);
			Controls.Add(Type_Lines_Btn);
			Controls.Add(Block_7_Btn);
			Controls.Add(Block_6_Btn);
			Controls.Add(Block_5_Btn);
			Controls.Add(Block_4_Btn);
			Controls.Add(Block_3_Btn);
			Controls.Add(Block_2_Btn);
			Controls.Add(Block_1_Btn);
			Controls.Add(label10);
			Controls.Add(label9);
			Controls.Add(label8);
			Controls.Add(SizeChoiceTxt_Txt);
			Controls.Add(SizeMarginTxt_Txt);
			Controls.Add(SizeSpectr_Btn);
			Controls.Add(label7);
			Controls.Add(NoBorder_Btn);
			Controls.Add(label6);
			Controls.Add(RndColorSelect_Btn);
			Controls.Add(RndColorIncre_Btn);
			Controls.Add(RndColorNone_Btn);
			Controls.Add(RndSelect_Txt);
			Controls.Add(label5);
			Controls.Add(Center_Btn);
			Controls.Add(Mod_H_Btn);
			Controls.Add(label4);
			Controls.Add(Mod_D_Btn);
			Controls.Add(Mod_C_Btn);
			Controls.Add(Mod_E_Btn);
			Controls.Add(Mod_G_Btn);
			Controls.Add(Mod_F_Btn);
			Controls.Add(Mod_B_Btn);
			Controls.Add(Mod_A_Btn);
			Controls.Add(SizeChange_Btn);
			Controls.Add(StyleDraw_Btn);
			Controls.Add(StyleFill_Btn);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(Type_Multi_Btn);
			Controls.Add(Type_Circle_Btn);
			Controls.Add(Type_Tiles_Btn);
			Controls.Add(Type_Spect_Btn);
			Controls.Add(label1);
			Controls.Add(Color_Yellow_Btn);
			Controls.Add(Color_DG_Btn);
			Controls.Add(Color_Lime_Btn);
			Controls.Add(Color_DSB_Btn);
			Controls.Add(Color_White_Btn);
			Controls.Add(Color_DV_Btn);
			Controls.Add(Color_Orange_Btn);
			Controls.Add(Color_DP_Btn);
			Controls.Add(Color_Red_Btn);
			ForeColor = Color.White;
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "Controler_Frm";
			Text = "ZenteNex Beta";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
