/*
 * A modal dialog for editing a rectangular section held in the DadosRect passed to the
 * constructor: height, width, cover and the Sup and Inf reinforcement. Each reinforcement side is
 * given either as a bar count with a diameter from the combo, or as an area in cm² with an
 * equivalent diameter. Load copies the object's values into the controls, converting units on the
 * way (m→cm for cover, m→mm for diameters, m²→cm² for areas). While bars are being edited, the
 * change handlers keep the area text and Φeq box in step. OK runs VerDadInt and VerArmTrac, which
 * set the dadMalIns and armTracNIns flags it then reads. If both pass, it writes the values back
 * into the same object and sets the flag exposed through Alterado.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using Programa_ELUt.Properties;

namespace Programa_ELUt
{
    public class FormRectDados : Form
    {
        private IContainer components;

        private Label lbArmaduras;

        private Label lbDadosGeom;

        private Label lbLargura;

        private Label lbAsInf;

        private NumericUpDown numRecob;

        private Label lbAsSup;

        private TextBox tbAltura;

        private NumericUpDown numAsInfVar;

        private TextBox tbLargura;

        private Label lbNumVarSup;

        private Label lbDiamVarSup;

        private Label lbRecob;

        private ComboBox cmbAsInfDiam;

        private Label lbAltura;

        private NumericUpDown numAsSupVar;

        private PictureBox pbRect;

        private Button btOK;

        private Button btCancelar;

        private Panel pnK;

        private RadioButton rbAsupVar;

        private RadioButton rbAsupArea;

        private TextBox tbAreaSupVar;

        private ComboBox cmbAsSupDiam;

        private Panel panel1;

        private TextBox tbAreaInfVar;

        private RadioButton rbAinfVar;

        private RadioButton rbAinfArea;

        private Label lbNumVarInf;

        private Label lbDiamVarInf;

        private Label lbDiamEqSup;

        private Label lbDiamEqInf;

        private NumericUpDown nbAsSupDEq;

        private NumericUpDown nbAsInfDEq;

        private Button btCalcDiamEquivSup;

        private Button btCalcDiamEquivInf;

        /// <summary>
        /// Resource set holding this form's translated texts; paired with cul in setComponentsText.
        /// </summary>
        private ResourceManager res_man;

        /// <summary>
        /// Culture built from the Language setting; used only to pick resource strings, not to
        /// parse numbers.
        /// </summary>
        private CultureInfo cul;

        private string language;

        /// <summary>
        /// Filled with the form's controls in Load before setComponentsText reads it, so that call
        /// order must stay.
        /// </summary>
        private List<Control> clist = new List<Control>();

        /// <summary>
        /// The caller's object: OK writes into it directly, so changes reach the caller with no
        /// copy step.
        /// </summary>
        private DadosRect dadosRect;

        /// <summary>
        /// Becomes true only after a successful OK; Cancel and any other way of closing leave it
        /// false.
        /// </summary>
        private bool alterado;

        /// <summary>
        /// Set by VerDadInt and read by btOK_Click straight after; it carries no meaning between
        /// clicks.
        /// </summary>
        private bool dadMalIns;

        /// <summary>
        /// Set by VerArmTrac; true means no usable Inf reinforcement was entered.
        /// </summary>
        private bool armTracNIns;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. pnK and panel1 are separate containers, so each holds an independent
        /// pair of radio buttons. Both diameter combos offer 6 to 32 mm, bar counts go up to 20,
        /// cover up to 20 cm, and each Φeq box accepts 2 to 32 mm.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Programa_ELUt.FormRectDados));
            this.lbArmaduras = new System.Windows.Forms.Label();
            this.lbDadosGeom = new System.Windows.Forms.Label();
            this.lbLargura = new System.Windows.Forms.Label();
            this.lbAsInf = new System.Windows.Forms.Label();
            this.numRecob = new System.Windows.Forms.NumericUpDown();
            this.lbAsSup = new System.Windows.Forms.Label();
            this.tbAltura = new System.Windows.Forms.TextBox();
            this.numAsInfVar = new System.Windows.Forms.NumericUpDown();
            this.tbLargura = new System.Windows.Forms.TextBox();
            this.lbNumVarSup = new System.Windows.Forms.Label();
            this.lbDiamVarSup = new System.Windows.Forms.Label();
            this.lbRecob = new System.Windows.Forms.Label();
            this.cmbAsInfDiam = new System.Windows.Forms.ComboBox();
            this.lbAltura = new System.Windows.Forms.Label();
            this.numAsSupVar = new System.Windows.Forms.NumericUpDown();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.pnK = new System.Windows.Forms.Panel();
            this.btCalcDiamEquivSup = new System.Windows.Forms.Button();
            this.lbDiamEqSup = new System.Windows.Forms.Label();
            this.nbAsSupDEq = new System.Windows.Forms.NumericUpDown();
            this.tbAreaSupVar = new System.Windows.Forms.TextBox();
            this.rbAsupVar = new System.Windows.Forms.RadioButton();
            this.rbAsupArea = new System.Windows.Forms.RadioButton();
            this.cmbAsSupDiam = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCalcDiamEquivInf = new System.Windows.Forms.Button();
            this.nbAsInfDEq = new System.Windows.Forms.NumericUpDown();
            this.lbDiamEqInf = new System.Windows.Forms.Label();
            this.tbAreaInfVar = new System.Windows.Forms.TextBox();
            this.rbAinfVar = new System.Windows.Forms.RadioButton();
            this.rbAinfArea = new System.Windows.Forms.RadioButton();
            this.lbNumVarInf = new System.Windows.Forms.Label();
            this.lbDiamVarInf = new System.Windows.Forms.Label();
            this.pbRect = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.numRecob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsInfVar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsSupVar)).BeginInit();
            this.pnK.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsSupDEq)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsInfDEq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRect)).BeginInit();
            this.SuspendLayout();
            this.lbArmaduras.Location = new System.Drawing.Point(575, 12);
            this.lbArmaduras.Name = "lbArmaduras";
            this.lbArmaduras.Size = new System.Drawing.Size(232, 13);
            this.lbArmaduras.TabIndex = 0;
            this.lbArmaduras.Text = "Armaduras:";
            this.lbArmaduras.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDadosGeom.Location = new System.Drawing.Point(381, 12);
            this.lbDadosGeom.Name = "lbDadosGeom";
            this.lbDadosGeom.Size = new System.Drawing.Size(133, 13);
            this.lbDadosGeom.TabIndex = 0;
            this.lbDadosGeom.Text = "Geometria:";
            this.lbDadosGeom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbLargura.AutoSize = true;
            this.lbLargura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbLargura.Location = new System.Drawing.Point(378, 75);
            this.lbLargura.Name = "lbLargura";
            this.lbLargura.Size = new System.Drawing.Size(30, 13);
            this.lbLargura.TabIndex = 0;
            this.lbLargura.Text = "b (m)";
            this.lbAsInf.AutoSize = true;
            this.lbAsInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbAsInf.Location = new System.Drawing.Point(587, 266);
            this.lbAsInf.Name = "lbAsInf";
            this.lbAsInf.Size = new System.Drawing.Size(19, 13);
            this.lbAsInf.TabIndex = 0;
            this.lbAsInf.Text = "As";
            this.numRecob.DecimalPlaces = 1;
            System.Windows.Forms.NumericUpDown numericUpDown1 = this.numRecob;
            int[] microInherit = new int[4] {
            5, 0, 0, 65536
        };
            numericUpDown1.Increment = new decimal(microInherit);
            this.numRecob.Location = new System.Drawing.Point(446, 102);
            System.Windows.Forms.NumericUpDown numericUpDown2 = this.numRecob;
            int[] microInherit2 = new int[4] {
            20, 0, 0, 0
        };
            numericUpDown2.Maximum = new decimal(microInherit2);
            this.numRecob.Name = "numRecob";
            this.numRecob.Size = new System.Drawing.Size(68, 20);
            this.numRecob.TabIndex = 3;
            this.numRecob.Tag = "";
            this.numRecob.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbAsSup.AutoSize = true;
            this.lbAsSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbAsSup.Location = new System.Drawing.Point(587, 110);
            this.lbAsSup.Name = "lbAsSup";
            this.lbAsSup.Size = new System.Drawing.Size(21, 13);
            this.lbAsSup.TabIndex = 0;
            this.lbAsSup.Text = "As'";
            this.tbAltura.Location = new System.Drawing.Point(446, 42);
            this.tbAltura.Name = "tbAltura";
            this.tbAltura.Size = new System.Drawing.Size(68, 20);
            this.tbAltura.TabIndex = 1;
            this.tbAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAsInfVar.Location = new System.Drawing.Point(67, 5);
            System.Windows.Forms.NumericUpDown numericUpDown3 = this.numAsInfVar;
            int[] microInherit3 = new int[4] {
            20, 0, 0, 0
        };
            numericUpDown3.Maximum = new decimal(microInherit3);
            this.numAsInfVar.Name = "numAsInfVar";
            this.numAsInfVar.Size = new System.Drawing.Size(52, 20);
            this.numAsInfVar.TabIndex = 13;
            this.numAsInfVar.Tag = "";
            this.numAsInfVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAsInfVar.ValueChanged += new System.EventHandler(numAsInfVar_ValueChanged);
            this.tbLargura.Location = new System.Drawing.Point(446, 72);
            this.tbLargura.Name = "tbLargura";
            this.tbLargura.Size = new System.Drawing.Size(68, 20);
            this.tbLargura.TabIndex = 2;
            this.tbLargura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lbNumVarSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbNumVarSup.Location = new System.Drawing.Point(695, 45);
            this.lbNumVarSup.Name = "lbNumVarSup";
            this.lbNumVarSup.Size = new System.Drawing.Size(54, 19);
            this.lbNumVarSup.TabIndex = 0;
            this.lbNumVarSup.Text = "Nº var.";
            this.lbNumVarSup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDiamVarSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbDiamVarSup.Location = new System.Drawing.Point(755, 46);
            this.lbDiamVarSup.Name = "lbDiamVarSup";
            this.lbDiamVarSup.Size = new System.Drawing.Size(52, 17);
            this.lbDiamVarSup.TabIndex = 0;
            this.lbDiamVarSup.Text = "Φ (mm)";
            this.lbDiamVarSup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbRecob.AutoSize = true;
            this.lbRecob.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbRecob.Location = new System.Drawing.Point(378, 105);
            this.lbRecob.Name = "lbRecob";
            this.lbRecob.Size = new System.Drawing.Size(56, 13);
            this.lbRecob.TabIndex = 0;
            this.lbRecob.Text = "cmec (cm)";
            this.cmbAsInfDiam.FormattingEnabled = true;
            this.cmbAsInfDiam.ItemHeight = 13;
            this.cmbAsInfDiam.Items.AddRange(new object[8] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"
        });
            this.cmbAsInfDiam.Location = new System.Drawing.Point(125, 5);
            this.cmbAsInfDiam.Name = "cmbAsInfDiam";
            this.cmbAsInfDiam.Size = new System.Drawing.Size(52, 21);
            this.cmbAsInfDiam.TabIndex = 14;
            this.cmbAsInfDiam.SelectedIndexChanged += new System.EventHandler(cmbAsInfDiam_SelectedIndexChanged);
            this.lbAltura.AutoSize = true;
            this.lbAltura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbAltura.Location = new System.Drawing.Point(378, 45);
            this.lbAltura.Name = "lbAltura";
            this.lbAltura.Size = new System.Drawing.Size(30, 13);
            this.lbAltura.TabIndex = 0;
            this.lbAltura.Text = "h (m)";
            this.numAsSupVar.Location = new System.Drawing.Point(67, 5);
            System.Windows.Forms.NumericUpDown numericUpDown4 = this.numAsSupVar;
            int[] microInherit4 = new int[4] {
            20, 0, 0, 0
        };
            numericUpDown4.Maximum = new decimal(microInherit4);
            this.numAsSupVar.Name = "numAsSupVar";
            this.numAsSupVar.Size = new System.Drawing.Size(52, 20);
            this.numAsSupVar.TabIndex = 6;
            this.numAsSupVar.Tag = "";
            this.numAsSupVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numAsSupVar.ValueChanged += new System.EventHandler(numAsSupVar_ValueChanged);
            this.btOK.Location = new System.Drawing.Point(573, 362);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(114, 32);
            this.btOK.TabIndex = 18;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(btOK_Click);
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(693, 362);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(114, 32);
            this.btCancelar.TabIndex = 19;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(btCancelar_Click);
            this.pnK.Controls.Add(this.btCalcDiamEquivSup);
            this.pnK.Controls.Add(this.lbDiamEqSup);
            this.pnK.Controls.Add(this.nbAsSupDEq);
            this.pnK.Controls.Add(this.tbAreaSupVar);
            this.pnK.Controls.Add(this.rbAsupVar);
            this.pnK.Controls.Add(this.rbAsupArea);
            this.pnK.Controls.Add(this.numAsSupVar);
            this.pnK.Controls.Add(this.cmbAsSupDiam);
            this.pnK.Location = new System.Drawing.Point(630, 68);
            this.pnK.Name = "pnK";
            this.pnK.Size = new System.Drawing.Size(185, 120);
            this.pnK.TabIndex = 4;
            this.btCalcDiamEquivSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btCalcDiamEquivSup.Location = new System.Drawing.Point(26, 85);
            this.btCalcDiamEquivSup.Name = "btCalcDiamEquivSup";
            this.btCalcDiamEquivSup.Size = new System.Drawing.Size(151, 20);
            this.btCalcDiamEquivSup.TabIndex = 67;
            this.btCalcDiamEquivSup.Text = "Calcular";
            this.btCalcDiamEquivSup.UseVisualStyleBackColor = true;
            this.btCalcDiamEquivSup.Click += new System.EventHandler(btCalcDiamEquivSup_Click);
            this.lbDiamEqSup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbDiamEqSup.Location = new System.Drawing.Point(34, 59);
            this.lbDiamEqSup.Name = "lbDiamEqSup";
            this.lbDiamEqSup.Size = new System.Drawing.Size(67, 17);
            this.lbDiamEqSup.TabIndex = 0;
            this.lbDiamEqSup.Text = "Φeq (mm)";
            this.lbDiamEqSup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.nbAsSupDEq.DecimalPlaces = 2;
            System.Windows.Forms.NumericUpDown numericUpDown5 = this.nbAsSupDEq;
            int[] microInherit5 = new int[4] {
            1, 0, 0, 131072
        };
            numericUpDown5.Increment = new decimal(microInherit5);
            this.nbAsSupDEq.Location = new System.Drawing.Point(125, 58);
            System.Windows.Forms.NumericUpDown numericUpDown6 = this.nbAsSupDEq;
            int[] microInherit6 = new int[4] {
            32, 0, 0, 0
        };
            numericUpDown6.Maximum = new decimal(microInherit6);
            System.Windows.Forms.NumericUpDown numericUpDown7 = this.nbAsSupDEq;
            int[] microInherit7 = new int[4] {
            2, 0, 0, 0
        };
            numericUpDown7.Minimum = new decimal(microInherit7);
            this.nbAsSupDEq.Name = "nbAsSupDEq";
            this.nbAsSupDEq.Size = new System.Drawing.Size(52, 20);
            this.nbAsSupDEq.TabIndex = 10;
            this.nbAsSupDEq.Tag = "";
            this.nbAsSupDEq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            System.Windows.Forms.NumericUpDown numericUpDown8 = this.nbAsSupDEq;
            int[] microInherit8 = new int[4] {
            8, 0, 0, 0
        };
            numericUpDown8.Value = new decimal(microInherit8);
            this.tbAreaSupVar.Location = new System.Drawing.Point(96, 34);
            this.tbAreaSupVar.Name = "tbAreaSupVar";
            this.tbAreaSupVar.Size = new System.Drawing.Size(81, 20);
            this.tbAreaSupVar.TabIndex = 9;
            this.tbAreaSupVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rbAsupVar.Checked = true;
            this.rbAsupVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbAsupVar.Location = new System.Drawing.Point(3, 6);
            this.rbAsupVar.Name = "rbAsupVar";
            this.rbAsupVar.Size = new System.Drawing.Size(58, 17);
            this.rbAsupVar.TabIndex = 5;
            this.rbAsupVar.TabStop = true;
            this.rbAsupVar.Text = "Varões";
            this.rbAsupVar.UseVisualStyleBackColor = true;
            this.rbAsupVar.CheckedChanged += new System.EventHandler(rbAsupVar_CheckedChanged);
            this.rbAsupArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbAsupArea.Location = new System.Drawing.Point(3, 36);
            this.rbAsupArea.Name = "rbAsupArea";
            this.rbAsupArea.Size = new System.Drawing.Size(87, 17);
            this.rbAsupArea.TabIndex = 8;
            this.rbAsupArea.TabStop = true;
            this.rbAsupArea.Text = "Área (cm2)";
            this.rbAsupArea.UseVisualStyleBackColor = true;
            this.rbAsupArea.CheckedChanged += new System.EventHandler(rbAsupArea_CheckedChanged);
            this.cmbAsSupDiam.FormattingEnabled = true;
            this.cmbAsSupDiam.Items.AddRange(new object[8] {
            "6",
            "8",
            "10",
            "12",
            "16",
            "20",
            "25",
            "32"
        });
            this.cmbAsSupDiam.Location = new System.Drawing.Point(125, 5);
            this.cmbAsSupDiam.Name = "cmbAsSupDiam";
            this.cmbAsSupDiam.Size = new System.Drawing.Size(52, 21);
            this.cmbAsSupDiam.TabIndex = 7;
            this.cmbAsSupDiam.SelectedIndexChanged += new System.EventHandler(cmbAsSupDiam_SelectedIndexChanged);
            this.panel1.Controls.Add(this.btCalcDiamEquivInf);
            this.panel1.Controls.Add(this.nbAsInfDEq);
            this.panel1.Controls.Add(this.lbDiamEqInf);
            this.panel1.Controls.Add(this.tbAreaInfVar);
            this.panel1.Controls.Add(this.rbAinfVar);
            this.panel1.Controls.Add(this.rbAinfArea);
            this.panel1.Controls.Add(this.numAsInfVar);
            this.panel1.Controls.Add(this.cmbAsInfDiam);
            this.panel1.Location = new System.Drawing.Point(630, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(185, 120);
            this.panel1.TabIndex = 11;
            this.btCalcDiamEquivInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 7f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btCalcDiamEquivInf.Location = new System.Drawing.Point(26, 85);
            this.btCalcDiamEquivInf.Name = "btCalcDiamEquivInf";
            this.btCalcDiamEquivInf.Size = new System.Drawing.Size(151, 20);
            this.btCalcDiamEquivInf.TabIndex = 68;
            this.btCalcDiamEquivInf.Text = "Calcular";
            this.btCalcDiamEquivInf.UseVisualStyleBackColor = true;
            this.btCalcDiamEquivInf.Click += new System.EventHandler(btCalcDiamEquivInf_Click);
            this.nbAsInfDEq.DecimalPlaces = 2;
            System.Windows.Forms.NumericUpDown numericUpDown9 = this.nbAsInfDEq;
            int[] microInherit9 = new int[4] {
            1, 0, 0, 131072
        };
            numericUpDown9.Increment = new decimal(microInherit9);
            this.nbAsInfDEq.Location = new System.Drawing.Point(125, 58);
            System.Windows.Forms.NumericUpDown numericUpDown10 = this.nbAsInfDEq;
            int[] microInherit10 = new int[4] {
            32, 0, 0, 0
        };
            numericUpDown10.Maximum = new decimal(microInherit10);
            System.Windows.Forms.NumericUpDown numericUpDown11 = this.nbAsInfDEq;
            int[] microInherit11 = new int[4] {
            2, 0, 0, 0
        };
            numericUpDown11.Minimum = new decimal(microInherit11);
            this.nbAsInfDEq.Name = "nbAsInfDEq";
            this.nbAsInfDEq.Size = new System.Drawing.Size(52, 20);
            this.nbAsInfDEq.TabIndex = 17;
            this.nbAsInfDEq.Tag = "";
            this.nbAsInfDEq.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            System.Windows.Forms.NumericUpDown numericUpDown12 = this.nbAsInfDEq;
            int[] microInherit12 = new int[4] {
            12, 0, 0, 0
        };
            numericUpDown12.Value = new decimal(microInherit12);
            this.lbDiamEqInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbDiamEqInf.Location = new System.Drawing.Point(34, 59);
            this.lbDiamEqInf.Name = "lbDiamEqInf";
            this.lbDiamEqInf.Size = new System.Drawing.Size(67, 17);
            this.lbDiamEqInf.TabIndex = 0;
            this.lbDiamEqInf.Text = "Φeq (mm)";
            this.lbDiamEqInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbAreaInfVar.Location = new System.Drawing.Point(96, 34);
            this.tbAreaInfVar.Name = "tbAreaInfVar";
            this.tbAreaInfVar.Size = new System.Drawing.Size(81, 20);
            this.tbAreaInfVar.TabIndex = 16;
            this.tbAreaInfVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.rbAinfVar.Checked = true;
            this.rbAinfVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbAinfVar.Location = new System.Drawing.Point(3, 6);
            this.rbAinfVar.Name = "rbAinfVar";
            this.rbAinfVar.Size = new System.Drawing.Size(58, 17);
            this.rbAinfVar.TabIndex = 12;
            this.rbAinfVar.TabStop = true;
            this.rbAinfVar.Text = "Varões";
            this.rbAinfVar.UseVisualStyleBackColor = true;
            this.rbAinfVar.CheckedChanged += new System.EventHandler(rbAinfVar_CheckedChanged);
            this.rbAinfArea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbAinfArea.Location = new System.Drawing.Point(3, 36);
            this.rbAinfArea.Name = "rbAinfArea";
            this.rbAinfArea.Size = new System.Drawing.Size(87, 17);
            this.rbAinfArea.TabIndex = 15;
            this.rbAinfArea.TabStop = true;
            this.rbAinfArea.Text = "Área (cm2)";
            this.rbAinfArea.UseVisualStyleBackColor = true;
            this.rbAinfArea.CheckedChanged += new System.EventHandler(rbAinfArea_CheckedChanged);
            this.lbNumVarInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbNumVarInf.Location = new System.Drawing.Point(695, 201);
            this.lbNumVarInf.Name = "lbNumVarInf";
            this.lbNumVarInf.Size = new System.Drawing.Size(54, 19);
            this.lbNumVarInf.TabIndex = 0;
            this.lbNumVarInf.Text = "Nº var.";
            this.lbNumVarInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDiamVarInf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbDiamVarInf.Location = new System.Drawing.Point(755, 202);
            this.lbDiamVarInf.Name = "lbDiamVarInf";
            this.lbDiamVarInf.Size = new System.Drawing.Size(52, 17);
            this.lbDiamVarInf.TabIndex = 0;
            this.lbDiamVarInf.Text = "Φ (mm)";
            this.lbDiamVarInf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pbRect.Image = global::Programa_ELUt.Properties.Resources.Rect_Form;
            this.pbRect.Location = new System.Drawing.Point(12, 12);
            this.pbRect.Name = "pbRect";
            this.pbRect.Size = new System.Drawing.Size(330, 304);
            this.pbRect.TabIndex = 66;
            this.pbRect.TabStop = false;
            base.AcceptButton = this.btOK;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.btCancelar;
            base.ClientSize = new System.Drawing.Size(819, 406);
            base.Controls.Add(this.lbNumVarInf);
            base.Controls.Add(this.lbDiamVarInf);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.pnK);
            base.Controls.Add(this.btCancelar);
            base.Controls.Add(this.btOK);
            base.Controls.Add(this.pbRect);
            base.Controls.Add(this.lbArmaduras);
            base.Controls.Add(this.lbDadosGeom);
            base.Controls.Add(this.lbLargura);
            base.Controls.Add(this.lbAsInf);
            base.Controls.Add(this.numRecob);
            base.Controls.Add(this.lbAsSup);
            base.Controls.Add(this.tbAltura);
            base.Controls.Add(this.tbLargura);
            base.Controls.Add(this.lbNumVarSup);
            base.Controls.Add(this.lbDiamVarSup);
            base.Controls.Add(this.lbRecob);
            base.Controls.Add(this.lbAltura);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "FormRectDados";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Secção rectangular";
            base.Load += new System.EventHandler(FormRectDados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numRecob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsInfVar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAsSupVar)).EndInit();
            this.pnK.ResumeLayout(false);
            this.pnK.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsSupDEq)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbAsInfDEq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Only stores the data and prepares the image and resources; controls are filled later in
        /// Load.
        /// </summary>
        public FormRectDados(DadosRect dadosRectIn)
        {
            InitializeComponent();
            dadosRect = dadosRectIn;
            System.Drawing.Bitmap bitmap = Resources.Rect_Form;
            // White in the section picture is made transparent so the drawing blends with the form
            // background.
            bitmap.MakeTransparent(System.Drawing.Color.White);
            pbRect.Image = bitmap;
            alterado = false;
            dadMalIns = false;
            armTracNIns = false;
            language = Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            // The resource base name must match the embedded Idiomas resource for this form, or
            // every GetString lookup fails.
            res_man = new ResourceManager("Programa_ELUt.Resources.Idiomas.FormRectDados", typeof(FormRectDados).Assembly);
        }

        /// <summary>
        /// Before anything else, gathers the controls and applies translated texts, then shows the
        /// stored values in display units.
        /// </summary>
        private void FormRectDados_Load(object sender, EventArgs e)
        {
            GetAllControls.FindControls(this, clist);
            setComponentsText();
            tbAltura.Text = Convert.ToString(dadosRect.Altura);
            tbLargura.Text = Convert.ToString(dadosRect.Largura);
            // Cover is stored in metres and shown in cm: 0.025 becomes 2.5.
            numRecob.Value = Convert.ToDecimal(dadosRect.Recob * 100.0);
            numAsSupVar.Value = Convert.ToDecimal(dadosRect.NumVaroesSup);
            cmbAsSupDiam.Text = Convert.ToString(dadosRect.DiametroSup * 1000.0);
            // Areas are stored in m² and shown in cm² with two decimals: 0.000452 m² shows as
            // 4.52.
            tbAreaSupVar.Text = (dadosRect.AreaAcoSup * 10000.0).ToString("N2");
            numAsInfVar.Value = Convert.ToDecimal(dadosRect.NumVaroesInf);
            cmbAsInfDiam.Text = Convert.ToString(dadosRect.DiametroInf * 1000.0);
            tbAreaInfVar.Text = (dadosRect.AreaAcoInf * 10000.0).ToString("N2");
            // The stored area and Φeq are assigned after the count and diameter, so they replace
            // whatever the change handlers derived from those.
            nbAsSupDEq.Value = Convert.ToDecimal(dadosRect.DiamEqSup * 1000.0);
            nbAsInfDEq.Value = Convert.ToDecimal(dadosRect.DiamEqInf * 1000.0);
            // Enabled states are set here as well as in the radio handlers, because assigning
            // Checked its current value raises no CheckedChanged.
            if (dadosRect.VarSupSel)
            {
                rbAsupVar.Checked = true;
                rbAsupArea.Checked = false;
                numAsSupVar.Enabled = true;
                cmbAsSupDiam.Enabled = true;
                tbAreaSupVar.Enabled = false;
                nbAsSupDEq.Enabled = false;
                btCalcDiamEquivSup.Enabled = false;
            }
            else
            {
                rbAsupVar.Checked = false;
                rbAsupArea.Checked = true;
                numAsSupVar.Enabled = false;
                cmbAsSupDiam.Enabled = false;
                tbAreaSupVar.Enabled = true;
                nbAsSupDEq.Enabled = true;
                btCalcDiamEquivSup.Enabled = true;
            }
            if (dadosRect.VarInfSel)
            {
                rbAinfVar.Checked = true;
                rbAinfArea.Checked = false;
                numAsInfVar.Enabled = true;
                cmbAsInfDiam.Enabled = true;
                tbAreaInfVar.Enabled = false;
                nbAsInfDEq.Enabled = false;
                btCalcDiamEquivInf.Enabled = false;
            }
            else
            {
                rbAinfVar.Checked = false;
                rbAinfArea.Checked = true;
                numAsInfVar.Enabled = false;
                cmbAsInfDiam.Enabled = false;
                tbAreaInfVar.Enabled = true;
                nbAsInfDEq.Enabled = true;
                btCalcDiamEquivInf.Enabled = true;
            }
        }

        /// <summary>
        /// Both checks run before anything is written, so a rejected entry leaves dadosRect
        /// untouched.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                VerDadInt();
                VerArmTrac();
                if (!dadMalIns)
                {
                    if (!armTracNIns)
                    {
                        dadosRect.Largura = Convert.ToDouble(tbLargura.Text);
                        dadosRect.Altura = Convert.ToDouble(tbAltura.Text);
                        // Shown in cm, stored in m: 2.5 → 0.025.
                        dadosRect.Recob = Convert.ToDouble(numRecob.Value) / 100.0;
                        // In bar mode the area is left to GetAreaSup, and Φeq is simply the single
                        // bar diameter.
                        if (rbAsupVar.Checked)
                        {
                            dadosRect.NumVaroesSup = Convert.ToDouble(numAsSupVar.Value);
                            dadosRect.DiametroSup = Convert.ToDouble(cmbAsSupDiam.Text) / 1000.0;
                            dadosRect.VarSupSel = true;
                            dadosRect.GetAreaSup();
                            dadosRect.DiamEqSup = dadosRect.DiametroSup;
                        }
                        else
                        {
                            // In area mode the typed area is taken as given (cm² ÷ 10000 → m²),
                            // and the count and diameter keep their old values.
                            dadosRect.VarSupSel = false;
                            dadosRect.AreaAcoSup = Convert.ToDouble(tbAreaSupVar.Text) / 10000.0;
                            dadosRect.DiamEqSup = Convert.ToDouble(nbAsSupDEq.Value / 1000m);
                        }
                        if (rbAinfVar.Checked)
                        {
                            dadosRect.NumVaroesInf = Convert.ToDouble(numAsInfVar.Value);
                            dadosRect.DiametroInf = Convert.ToDouble(cmbAsInfDiam.Text) / 1000.0;
                            dadosRect.VarInfSel = true;
                            dadosRect.GetAreaInf();
                            dadosRect.DiamEqInf = dadosRect.DiametroInf;
                        }
                        else
                        {
                            dadosRect.VarInfSel = false;
                            dadosRect.AreaAcoInf = Convert.ToDouble(tbAreaInfVar.Text) / 10000.0;
                            dadosRect.DiamEqInf = Convert.ToDouble(nbAsInfDEq.Value / 1000m);
                        }
                        // Zero Sup steel passes validation, so ArmSupExi can be false; Inf steel
                        // above zero is already required by VerArmTrac.
                        if (dadosRect.AreaAcoSup > 0.0)
                        {
                            dadosRect.ArmSupExi = true;
                        }
                        else
                        {
                            dadosRect.ArmSupExi = false;
                        }
                        if (dadosRect.AreaAcoInf > 0.0)
                        {
                            dadosRect.ArmInfExi = true;
                        }
                        else
                        {
                            dadosRect.ArmInfExi = false;
                        }
                        alterado = true;
                        // Close runs only after every field is written and alterado is set.
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Não seleccionou qualquer armadura de tração.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch
            {
                // Any conversion failure during the writes lands here with the same message as a
                // failed check.
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// With DialogResult Cancel on this button, ShowDialog also returns Cancel.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            alterado = false;
            Close();
        }

        /// <summary>
        /// Enables only the bar controls of the Sup group; rbAsupArea_CheckedChanged handles the
        /// area controls when the pair swaps.
        /// </summary>
        private void rbAsupVar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAsupVar.Checked)
            {
                numAsSupVar.Enabled = true;
                cmbAsSupDiam.Enabled = true;
            }
            else
            {
                numAsSupVar.Enabled = false;
                cmbAsSupDiam.Enabled = false;
            }
        }

        /// <summary>
        /// Checking either radio in a pair unchecks the other, so both handlers fire and together
        /// set every control in the group.
        /// </summary>
        private void rbAsupArea_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAsupArea.Checked)
            {
                tbAreaSupVar.Enabled = true;
                nbAsSupDEq.Enabled = true;
                btCalcDiamEquivSup.Enabled = true;
            }
            else
            {
                tbAreaSupVar.Enabled = false;
                nbAsSupDEq.Enabled = false;
                btCalcDiamEquivSup.Enabled = false;
            }
        }

        private void rbAinfVar_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAinfVar.Checked)
            {
                numAsInfVar.Enabled = true;
                cmbAsInfDiam.Enabled = true;
            }
            else
            {
                numAsInfVar.Enabled = false;
                cmbAsInfDiam.Enabled = false;
            }
        }

        private void rbAinfArea_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAinfArea.Checked)
            {
                tbAreaInfVar.Enabled = true;
                nbAsInfDEq.Enabled = true;
                btCalcDiamEquivInf.Enabled = true;
            }
            else
            {
                nbAsInfDEq.Enabled = false;
                tbAreaInfVar.Enabled = false;
                btCalcDiamEquivInf.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes the Sup area from count and diameter: 4 bars of 12 mm give 4·π·0.006² ≈
        /// 4.524e-4 m², shown as 4.52 cm².
        /// </summary>
        private void numAsSupVar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(numAsSupVar.Value) * System.Math.PI * System.Math.Pow(Convert.ToDouble(cmbAsSupDiam.Text) / 1000.0 / 2.0, 2.0);
                tbAreaSupVar.Text = (num * 10000.0).ToString("N2");
                // A diameter that parses but lies outside 2–32 throws here after the area is
                // updated, so Φeq keeps its old value; an unparsable diameter throws earlier and
                // changes nothing.
                nbAsSupDEq.Value = Convert.ToDecimal(cmbAsSupDiam.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same calculation as numAsSupVar_ValueChanged, run when the diameter is picked instead of
        /// the count.
        /// </summary>
        private void cmbAsSupDiam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(numAsSupVar.Value) * System.Math.PI * System.Math.Pow(Convert.ToDouble(cmbAsSupDiam.Text) / 1000.0 / 2.0, 2.0);
                tbAreaSupVar.Text = (num * 10000.0).ToString("N2");
                nbAsSupDEq.Value = Convert.ToDecimal(cmbAsSupDiam.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inf counterpart of numAsSupVar_ValueChanged.
        /// </summary>
        private void numAsInfVar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(numAsInfVar.Value) * System.Math.PI * System.Math.Pow(Convert.ToDouble(cmbAsInfDiam.Text) / 1000.0 / 2.0, 2.0);
                tbAreaInfVar.Text = (num * 10000.0).ToString("N2");
                nbAsInfDEq.Value = Convert.ToDecimal(cmbAsInfDiam.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inf counterpart of cmbAsSupDiam_SelectedIndexChanged.
        /// </summary>
        private void cmbAsInfDiam_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                double num = Convert.ToDouble(numAsInfVar.Value) * System.Math.PI * System.Math.Pow(Convert.ToDouble(cmbAsInfDiam.Text) / 1000.0 / 2.0, 2.0);
                tbAreaInfVar.Text = (num * 10000.0).ToString("N2");
                nbAsInfDEq.Value = Convert.ToDecimal(cmbAsInfDiam.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enabled only in area mode, yet starts from the bar count and diameter still held in the
        /// disabled bar controls, in m.
        /// </summary>
        private void btCalcDiamEquivSup_Click(object sender, EventArgs e)
        {
            double diamEle;
            if (!double.TryParse(cmbAsSupDiam.Text, out diamEle))
            {
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            diamEle /= 1000.0;
            double numEle = Convert.ToDouble(numAsSupVar.Value);
            FormDiamEquiv formDiamEquiv = new FormDiamEquiv(diamEle, numEle);
            formDiamEquiv.ShowDialog();
            // Only a confirmed result replaces the fields; the area text is set unformatted,
            // unlike the N2 text elsewhere.
            if (formDiamEquiv.Alterado)
            {
                tbAreaSupVar.Text = Convert.ToString(formDiamEquiv.AreaTot);
                nbAsSupDEq.Value = Convert.ToDecimal(formDiamEquiv.DiamEquiv);
            }
        }

        /// <summary>
        /// Inf counterpart of btCalcDiamEquivSup_Click.
        /// </summary>
        private void btCalcDiamEquivInf_Click(object sender, EventArgs e)
        {
            double diamEle;
            if (!double.TryParse(cmbAsInfDiam.Text, out diamEle))
            {
                MessageBox.Show("Não inseriu correctamente todos os parâmetros.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            diamEle /= 1000.0;
            double numEle = Convert.ToDouble(numAsInfVar.Value);
            FormDiamEquiv formDiamEquiv = new FormDiamEquiv(diamEle, numEle);
            formDiamEquiv.ShowDialog();
            if (formDiamEquiv.Alterado)
            {
                tbAreaInfVar.Text = Convert.ToString(formDiamEquiv.AreaTot);
                nbAsInfDEq.Value = Convert.ToDecimal(formDiamEquiv.DiamEquiv);
            }
        }

        /// <summary>
        /// Needs clist already filled and res_man and cul from the constructor; the title comes
        /// from the "Form_titulo" key.
        /// </summary>
        private void setComponentsText() 
        {
            this.Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);
        }

        /// <summary>
        /// Checks that width, height and the bar diameters in use parse, that those diameters fit
        /// the Φeq boxes, and that the top steel in the chosen mode is not negative. Bottom steel
        /// is checked by VerArmTrac.
        /// </summary>
        private void VerDadInt()
        {
            try
            {
                // Reset first, because the flag persists on the form across clicks.
                dadMalIns = false;
                Convert.ToDouble(tbLargura.Text);
                Convert.ToDouble(tbAltura.Text);
                // A bar diameter must also fit its Φeq box, which the next Load fills with it.
                if (rbAsupVar.Checked)
                {
                    decimal diamSup = Convert.ToDecimal(cmbAsSupDiam.Text);
                    dadMalIns |= diamSup < nbAsSupDEq.Minimum || diamSup > nbAsSupDEq.Maximum;
                }
                if (rbAinfVar.Checked)
                {
                    decimal diamInf = Convert.ToDecimal(cmbAsInfDiam.Text);
                    dadMalIns |= diamInf < nbAsInfDEq.Minimum || diamInf > nbAsInfDEq.Maximum;
                }
                // The !dadMalIns term keeps a diameter failure found above: a 40 mm bar sets the
                // flag, and this branch then leaves it true.
                if (rbAsupVar.Checked)
                {
                    if (!dadMalIns & numAsSupVar.Value >= 0)
                    {
                        dadMalIns = false;
                    }
                    else
                    {
                        dadMalIns = true;
                    }
                }
                else if (rbAsupArea.Checked && !(!dadMalIns & Convert.ToDouble(tbAreaSupVar.Text) >= 0.0))
                {
                    dadMalIns = true;
                }
            }
            catch
            {
                dadMalIns = true;
            }
        }

        /// <summary>
        /// Bottom steel is required: a bar count above zero, or a parsed area above zero. Bar
        /// diameters are checked in VerDadInt.
        /// </summary>
        private void VerArmTrac()
        {
            // Unlike VerDadInt, zero is rejected here: 0 bars, or an area of 0.00, sets the flag.
            try
            {
                armTracNIns = false;
                if (rbAinfVar.Checked)
                {
                    if (!armTracNIns & numAsInfVar.Value > 0)
                    {
                        armTracNIns = false;
                    }
                    else
                    {
                        armTracNIns = true;
                    }
                }
                else if (rbAinfArea.Checked && !(!armTracNIns & Convert.ToDouble(tbAreaInfVar.Text) > 0.0))
                {
                    armTracNIns = true;
                }
            }
            catch
            {
                armTracNIns = true;
            }
        }

        /// <summary>
        /// Read after the dialog closes, to tell a confirmed edit from a cancel.
        /// </summary>
        public bool Alterado
        {
            get
            {
                return alterado;
            }
            set
            {
                alterado = value;
            }
        }
    }
}
