/*
 * Runs a stress-check dialog for a reinforced concrete section. The user picks concrete and steel
 * classes, a rectangular or T geometry, the creep coefficient and the internal forces M and N with
 * compression or tension. The effective modulus eceff = betao.Ecm / (1 + φ) and the ratio
 * coefHomogen = aco.Es / eceff are kept in step through chained TextChanged handlers. Every input
 * handler calls VerifNaoEf, which hides the result panels, so results on screen always match the
 * current inputs. The verify button runs Verificar, which refreshes materials, load case and
 * forces, decides whether the section is cracked, computes stresses and only then draws the
 * diagram.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Drawing;
using System.Xml.Serialization;

#endregion

namespace Programa_ELUt
{
    /// <summary>
    /// The form can be built with defaults or from an Elemento; the constructors differ only in
    /// where the initial field values come from, and both must fill the fields before any control
    /// value is set.
    /// </summary>
    public class ToolTens : Form
    {
        #region Definição dos diferentes elementos gráficos

        private IContainer components;

        //Panel principal
        Panel pnDados;
        //Outros panel do form
        Panel pnEsfComp;
        Panel pnEstSec;
        Panel pnTens;
        //Outros elementos do form
        Button btDadMat;
        Label lbPropElem;
        Label lbAco;
        PictureBox pbArrowN;
        PictureBox pbArrowM;
        RadioButton rbComp;
        RadioButton rbTrac;
        PictureBox pbGeometria;
        Button btDefinirGeom;
        TextBox tbM;
        CheckBox chbM;
        Label lbEsforcos;
        Label lbMateriais;
        TextBox tbN;
        ComboBox cmbClasseBetao;
        Label lbBetao;
        ComboBox cmbClasseAco;
        Label lbGeometria;
        ComboBox cmbGeometria;
        CheckBox chbN;
        Label lbEceff;
        Label lbCoefFluenc;
        TextBox tbEceffVal;
        Label lbEstSec;
        /// <summary>
        /// Despite the prefix, this is a PictureBox; RefreshResults puts the stress diagram bitmap
        /// here.
        /// </summary>
        PictureBox lbTensoes;
        TextBox tbCoefFluencVal;
        Button btCalcTens;
        Label lbTens;
        Button btCalcEstSec;
        Label lbEstVal;
        Label lbEstado;
        Button butVerif;
        TextBox tbCoefHomogVal;
        Label lbCoefHomog;
        Button btOK;

        #endregion

        //Resources
        ResourceManager res_man;     // declare Resource manager to access to specific cultureinfo
        CultureInfo cul;             // declare culture info
        /// <summary>
        /// Compared against "pt" to choose Portuguese or English text for the custom-material entry
        /// and the cracked / not cracked label.
        /// </summary>
        string language;

        //Variáveis referentes a diferentes aspectos que estão relacionados entre si
        private TipoDeSeccao tipoDeSeccao;
        private DadosRect dadosRect;
        private DadosT dadosT;

        private RC.Concrete concrete;
        private string classeBetao;
        /// <summary>
        /// Holds the concrete properties used in the calculation; when CaractPerso is true they are
        /// user-defined and RefreshMateriais leaves them alone.
        /// </summary>
        private Betao betao;

        private RC.Steel steel;
        private string classeAco;
        /// <summary>
        /// Same rule as betao: RefreshMateriais reloads it from classeAco only when CaractPerso is
        /// false.
        /// </summary>
        private Aco aco;

        private Solicitacao solicitacao;
        /// <summary>
        /// φ typed by the user; eceff and coefHomogen are derived from it unless the user
        /// overwrites them directly.
        /// </summary>
        private double coefFluencia;
        private double eceff;
        /// <summary>
        /// The only one of the three values passed to VerifSec and the stress classes, so it
        /// decides the calculation even if it disagrees with φ and eceff.
        /// </summary>
        private double coefHomogen;
        /// <summary>
        /// Typed as magnitudes; RefreshEsforcos re-reads them and lets Esforcos.SetEsfCor adjust
        /// them for the load case before checking their signs.
        /// </summary>
        private double m;
        private double n;

        /// <summary>
        /// Set by VerifSeccao and passed to the stress classes, so it must be computed before
        /// VerifTens.
        /// </summary>
        private bool fissurada;
        private EstSeccao estSec;

        /// <summary>
        /// Text records filled by reference during the section and stress calculations and shown
        /// later by the "Consultar cálculos" dialogs; both are cleared before each run.
        /// </summary>
        private string regEst;
        private string regTens;
        private bool impVerSec;
        /// <summary>
        /// Set by VerifSeccao, overwritten by VerifTens and finally recomputed by VerifImpCalcTens,
        /// so only the stress object's flag survives.
        /// </summary>
        private bool impCalc;

        /// <summary>
        /// True only between a successful verification and the next input change.
        /// </summary>
        private bool verEfect;
        private bool esfMalIntrod;
        /// <summary>
        /// Reflects only the last edited property box, since each of the three handlers resets it
        /// to false on a successful parse.
        /// </summary>
        private bool dadMalIntrod;
        /// <summary>
        /// Set by every input handler.
        /// </summary>
        private bool alterado;

        /// <summary>
        /// Only the object matching tipoDeSeccao is rebuilt by each verification; the other keeps
        /// its old value.
        /// </summary>
        private TensoesRect tensoesRect;
        private TensoesT tensoesT;

        private Bitmap esqEstSec;

        EsquemaForToolTensRect esquemaForToolTensRect;
        EsquemaForToolTensT esquemaForToolTensT;

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container when present, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their handlers; those handlers later fire when
        /// the constructors assign Text, SelectedItem or Checked, so they rely on the fields being
        /// filled first.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ToolTens));
            this.pnDados = new Panel();
            this.tbCoefHomogVal = new TextBox();
            this.lbCoefHomog = new Label();
            this.tbEceffVal = new TextBox();
            this.tbCoefFluencVal = new TextBox();
            this.lbEceff = new Label();
            this.lbCoefFluenc = new Label();
            this.btDadMat = new Button();
            this.lbPropElem = new Label();
            this.lbAco = new Label();
            this.pbArrowN = new PictureBox();
            this.pbArrowM = new PictureBox();
            this.pnEsfComp = new Panel();
            this.rbComp = new RadioButton();
            this.rbTrac = new RadioButton();
            this.pbGeometria = new PictureBox();
            this.btDefinirGeom = new Button();
            this.tbM = new TextBox();
            this.chbM = new CheckBox();
            this.lbEsforcos = new Label();
            this.lbMateriais = new Label();
            this.tbN = new TextBox();
            this.cmbClasseBetao = new ComboBox();
            this.lbBetao = new Label();
            this.cmbClasseAco = new ComboBox();
            this.lbGeometria = new Label();
            this.cmbGeometria = new ComboBox();
            this.chbN = new CheckBox();
            this.butVerif = new Button();
            this.lbEstSec = new Label();
            this.lbTensoes = new PictureBox();
            this.btCalcTens = new Button();
            this.lbTens = new Label();
            this.pnEstSec = new Panel();
            this.lbEstVal = new Label();
            this.lbEstado = new Label();
            this.btCalcEstSec = new Button();
            this.pnTens = new Panel();
            this.btOK = new Button();
            this.pnDados.SuspendLayout();
            ((ISupportInitialize)(this.pbArrowN)).BeginInit();
            ((ISupportInitialize)(this.pbArrowM)).BeginInit();
            this.pnEsfComp.SuspendLayout();
            ((ISupportInitialize)(this.pbGeometria)).BeginInit();
            ((ISupportInitialize)(this.lbTensoes)).BeginInit();
            this.pnEstSec.SuspendLayout();
            this.pnTens.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnDados
            // 
            this.pnDados.Controls.Add(this.tbCoefHomogVal);
            this.pnDados.Controls.Add(this.lbCoefHomog);
            this.pnDados.Controls.Add(this.tbEceffVal);
            this.pnDados.Controls.Add(this.tbCoefFluencVal);
            this.pnDados.Controls.Add(this.lbEceff);
            this.pnDados.Controls.Add(this.lbCoefFluenc);
            this.pnDados.Controls.Add(this.btDadMat);
            this.pnDados.Controls.Add(this.lbPropElem);
            this.pnDados.Controls.Add(this.lbAco);
            this.pnDados.Controls.Add(this.pbArrowN);
            this.pnDados.Controls.Add(this.pbArrowM);
            this.pnDados.Controls.Add(this.pnEsfComp);
            this.pnDados.Controls.Add(this.pbGeometria);
            this.pnDados.Controls.Add(this.btDefinirGeom);
            this.pnDados.Controls.Add(this.tbM);
            this.pnDados.Controls.Add(this.chbM);
            this.pnDados.Controls.Add(this.lbEsforcos);
            this.pnDados.Controls.Add(this.lbMateriais);
            this.pnDados.Controls.Add(this.tbN);
            this.pnDados.Controls.Add(this.cmbClasseBetao);
            this.pnDados.Controls.Add(this.lbBetao);
            this.pnDados.Controls.Add(this.cmbClasseAco);
            this.pnDados.Controls.Add(this.lbGeometria);
            this.pnDados.Controls.Add(this.cmbGeometria);
            this.pnDados.Controls.Add(this.chbN);
            this.pnDados.Location = new Point(12, 12);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new Size(189, 532);
            this.pnDados.TabIndex = 1;
            // 
            // tbCoefHomogVal
            // 
            this.tbCoefHomogVal.Location = new Point(99, 392);
            this.tbCoefHomogVal.Name = "tbCoefHomogVal";
            this.tbCoefHomogVal.Size = new Size(77, 20);
            this.tbCoefHomogVal.TabIndex = 8;
            this.tbCoefHomogVal.TextAlign = HorizontalAlignment.Center;
            this.tbCoefHomogVal.TextChanged += new EventHandler(this.tbCoefHomogVal_TextChanged);
            // 
            // lbCoefHomog
            // 
            this.lbCoefHomog.Location = new Point(15, 395);
            this.lbCoefHomog.Name = "lbCoefHomog";
            this.lbCoefHomog.Size = new Size(78, 13);
            this.lbCoefHomog.TabIndex = 0;
            this.lbCoefHomog.Text = "α";
            this.lbCoefHomog.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tbEceffVal
            // 
            this.tbEceffVal.Location = new Point(99, 366);
            this.tbEceffVal.Name = "tbEceffVal";
            this.tbEceffVal.Size = new Size(77, 20);
            this.tbEceffVal.TabIndex = 7;
            this.tbEceffVal.TextAlign = HorizontalAlignment.Center;
            this.tbEceffVal.TextChanged += new EventHandler(this.tbEceffVal_TextChanged);
            // 
            // tbCoefFluencVal
            // 
            this.tbCoefFluencVal.Location = new Point(99, 340);
            this.tbCoefFluencVal.Name = "tbCoefFluencVal";
            this.tbCoefFluencVal.Size = new Size(77, 20);
            this.tbCoefFluencVal.TabIndex = 6;
            this.tbCoefFluencVal.TextAlign = HorizontalAlignment.Center;
            this.tbCoefFluencVal.TextChanged += new EventHandler(this.tbCoefFluencVal_TextChanged);
            // 
            // lbEceff
            // 
            this.lbEceff.Location = new Point(15, 369);
            this.lbEceff.Name = "lbEceff";
            this.lbEceff.Size = new Size(78, 13);
            this.lbEceff.TabIndex = 0;
            this.lbEceff.Text = "Eceff (MPa)";
            this.lbEceff.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbCoefFluenc
            // 
            this.lbCoefFluenc.Location = new Point(15, 343);
            this.lbCoefFluenc.Name = "lbCoefFluenc";
            this.lbCoefFluenc.Size = new Size(78, 13);
            this.lbCoefFluenc.TabIndex = 0;
            this.lbCoefFluenc.Text = "φ(t,t0)";
            this.lbCoefFluenc.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btDadMat
            // 
            this.btDadMat.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btDadMat.Location = new Point(125, 26);
            this.btDadMat.Name = "btDadMat";
            this.btDadMat.Size = new Size(51, 47);
            this.btDadMat.TabIndex = 3;
            this.btDadMat.Text = "Caracteristicas";
            this.btDadMat.UseVisualStyleBackColor = true;
            this.btDadMat.Click += new EventHandler(this.btDadMat_Click);
            // 
            // lbPropElem
            // 
            this.lbPropElem.AutoSize = true;
            this.lbPropElem.Location = new Point(3, 319);
            this.lbPropElem.Name = "lbPropElem";
            this.lbPropElem.Size = new Size(72, 13);
            this.lbPropElem.TabIndex = 0;
            this.lbPropElem.Text = "Propriedades:";
            // 
            // lbAco
            // 
            this.lbAco.Location = new Point(15, 55);
            this.lbAco.Name = "lbAco";
            this.lbAco.Size = new Size(35, 13);
            this.lbAco.TabIndex = 76;
            this.lbAco.Text = "Aço";
            this.lbAco.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbArrowN
            // 
            this.pbArrowN.Image = Properties.Resources.ArrowNComp;
            this.pbArrowN.Location = new Point(142, 194);
            this.pbArrowN.Name = "pbArrowN";
            this.pbArrowN.Size = new Size(40, 40);
            this.pbArrowN.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbArrowN.TabIndex = 75;
            this.pbArrowN.TabStop = false;
            // 
            // pbArrowM
            // 
            this.pbArrowM.Image = Properties.Resources.ArrowM;
            this.pbArrowM.Location = new Point(99, 194);
            this.pbArrowM.Name = "pbArrowM";
            this.pbArrowM.Size = new Size(40, 40);
            this.pbArrowM.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbArrowM.TabIndex = 74;
            this.pbArrowM.TabStop = false;
            // 
            // pnEsfComp
            // 
            this.pnEsfComp.Controls.Add(this.rbComp);
            this.pnEsfComp.Controls.Add(this.rbTrac);
            this.pnEsfComp.Location = new Point(60, 470);
            this.pnEsfComp.Name = "pnEsfComp";
            this.pnEsfComp.Size = new Size(113, 22);
            this.pnEsfComp.TabIndex = 11;
            // 
            // rbComp
            // 
            this.rbComp.Checked = true;
            this.rbComp.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbComp.Location = new Point(4, 3);
            this.rbComp.Name = "rbComp";
            this.rbComp.Size = new Size(50, 17);
            this.rbComp.TabIndex = 0;
            this.rbComp.TabStop = true;
            this.rbComp.Text = "Comp";
            this.rbComp.UseVisualStyleBackColor = true;
            this.rbComp.CheckedChanged += new EventHandler(this.rbComp_CheckedChanged);
            // 
            // rbTrac
            // 
            this.rbTrac.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbTrac.Location = new Point(60, 3);
            this.rbTrac.Name = "rbTrac";
            this.rbTrac.Size = new Size(50, 17);
            this.rbTrac.TabIndex = 0;
            this.rbTrac.Text = "Trac";
            this.rbTrac.UseVisualStyleBackColor = true;
            this.rbTrac.CheckedChanged += new EventHandler(this.rbTrac_CheckedChanged);
            // 
            // pbGeometria
            // 
            this.pbGeometria.Image = Properties.Resources.Rect;
            this.pbGeometria.Location = new Point(6, 148);
            this.pbGeometria.Name = "pbGeometria";
            this.pbGeometria.Size = new Size(90, 122);
            this.pbGeometria.SizeMode = PictureBoxSizeMode.Zoom;
            this.pbGeometria.TabIndex = 35;
            this.pbGeometria.TabStop = false;
            // 
            // btDefinirGeom
            // 
            this.btDefinirGeom.Location = new Point(6, 276);
            this.btDefinirGeom.Name = "btDefinirGeom";
            this.btDefinirGeom.Size = new Size(90, 23);
            this.btDefinirGeom.TabIndex = 5;
            this.btDefinirGeom.Text = "Definir secção";
            this.btDefinirGeom.UseVisualStyleBackColor = true;
            this.btDefinirGeom.Click += new EventHandler(this.btDefinirGeom_Click);
            // 
            // tbM
            // 
            this.tbM.Location = new Point(33, 503);
            this.tbM.Name = "tbM";
            this.tbM.Size = new Size(70, 20);
            this.tbM.TabIndex = 12;
            this.tbM.TextAlign = HorizontalAlignment.Center;
            this.tbM.TextChanged += new EventHandler(this.tbMCombCar_TextChanged);
            // 
            // chbM
            // 
            this.chbM.Checked = true;
            this.chbM.CheckState = CheckState.Checked;
            this.chbM.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chbM.Location = new Point(33, 447);
            this.chbM.Name = "chbM";
            this.chbM.Size = new Size(70, 17);
            this.chbM.TabIndex = 9;
            this.chbM.Text = "M (kN.m)";
            this.chbM.TextAlign = ContentAlignment.MiddleCenter;
            this.chbM.UseVisualStyleBackColor = true;
            this.chbM.CheckedChanged += new EventHandler(this.chbM_CheckedChanged);
            // 
            // lbEsforcos
            // 
            this.lbEsforcos.AutoSize = true;
            this.lbEsforcos.Location = new Point(3, 421);
            this.lbEsforcos.Name = "lbEsforcos";
            this.lbEsforcos.Size = new Size(51, 13);
            this.lbEsforcos.TabIndex = 0;
            this.lbEsforcos.Text = "Esforços:";
            // 
            // lbMateriais
            // 
            this.lbMateriais.AutoSize = true;
            this.lbMateriais.Location = new Point(3, 5);
            this.lbMateriais.Name = "lbMateriais";
            this.lbMateriais.Size = new Size(52, 13);
            this.lbMateriais.TabIndex = 0;
            this.lbMateriais.Text = "Materiais:";
            // 
            // tbN
            // 
            this.tbN.Location = new Point(109, 503);
            this.tbN.Name = "tbN";
            this.tbN.Size = new Size(70, 20);
            this.tbN.TabIndex = 13;
            this.tbN.TextAlign = HorizontalAlignment.Center;
            this.tbN.TextChanged += new EventHandler(this.tbNCombCar_TextChanged);
            // 
            // cmbClasseBetao
            // 
            this.cmbClasseBetao.BackColor = SystemColors.Window;
            this.cmbClasseBetao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClasseBetao.FormattingEnabled = true;
            this.cmbClasseBetao.Items.AddRange(new object[] {
            "C16/20",
            "C20/25",
            "C25/30",
            "C30/37",
            "C35/45",
            "C40/50",
            "C45/55",
            "C50/60",
            "C55/67",
            "C60/75",
            "C70/85",
            "C80/95",
            "C90/105"});
            this.cmbClasseBetao.Location = new Point(54, 26);
            this.cmbClasseBetao.Name = "cmbClasseBetao";
            this.cmbClasseBetao.Size = new Size(65, 21);
            this.cmbClasseBetao.TabIndex = 1;
            this.cmbClasseBetao.SelectedIndexChanged += new EventHandler(this.cmbClasseBetao_SelectedIndexChanged);
            // 
            // lbBetao
            // 
            this.lbBetao.Location = new Point(15, 29);
            this.lbBetao.Name = "lbBetao";
            this.lbBetao.Size = new Size(35, 13);
            this.lbBetao.TabIndex = 0;
            this.lbBetao.Text = "Betão";
            this.lbBetao.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cmbClasseAco
            // 
            this.cmbClasseAco.BackColor = SystemColors.Window;
            this.cmbClasseAco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbClasseAco.FormattingEnabled = true;
            this.cmbClasseAco.Items.AddRange(new object[] {
            "A235",
            "A400",
            "A500"});
            this.cmbClasseAco.Location = new Point(54, 52);
            this.cmbClasseAco.Name = "cmbClasseAco";
            this.cmbClasseAco.Size = new Size(65, 21);
            this.cmbClasseAco.TabIndex = 2;
            this.cmbClasseAco.SelectedIndexChanged += new EventHandler(this.cmbClasseAco_SelectedIndexChanged);
            // 
            // lbGeometria
            // 
            this.lbGeometria.AutoSize = true;
            this.lbGeometria.Location = new Point(3, 87);
            this.lbGeometria.Name = "lbGeometria";
            this.lbGeometria.Size = new Size(58, 13);
            this.lbGeometria.TabIndex = 0;
            this.lbGeometria.Text = "Geometria:";
            // 
            // cmbGeometria
            // 
            this.cmbGeometria.BackColor = SystemColors.Window;
            this.cmbGeometria.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGeometria.FormattingEnabled = true;
            this.cmbGeometria.Items.AddRange(new object[] {
            "Rectangular",
            "Em T"});
            this.cmbGeometria.Location = new Point(18, 113);
            this.cmbGeometria.Name = "cmbGeometria";
            this.cmbGeometria.Size = new Size(121, 21);
            this.cmbGeometria.TabIndex = 4;
            this.cmbGeometria.SelectedIndexChanged += new EventHandler(this.cmbGeometria_SelectedIndexChanged);
            // 
            // chbN
            // 
            this.chbN.Checked = true;
            this.chbN.CheckState = CheckState.Checked;
            this.chbN.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chbN.Location = new Point(109, 447);
            this.chbN.Name = "chbN";
            this.chbN.Size = new Size(70, 17);
            this.chbN.TabIndex = 10;
            this.chbN.Text = "N (kN)";
            this.chbN.TextAlign = ContentAlignment.MiddleCenter;
            this.chbN.UseVisualStyleBackColor = true;
            this.chbN.CheckedChanged += new EventHandler(this.chbN_CheckedChanged);
            // 
            // butVerif
            // 
            this.butVerif.Location = new Point(12, 550);
            this.butVerif.Name = "butVerif";
            this.butVerif.Size = new Size(189, 48);
            this.butVerif.TabIndex = 14;
            this.butVerif.Text = "Verificar Tensões";
            this.butVerif.UseVisualStyleBackColor = true;
            this.butVerif.Click += new EventHandler(this.butVerif_Click);
            // 
            // lbEstSec
            // 
            this.lbEstSec.AutoSize = true;
            this.lbEstSec.Location = new Point(3, 5);
            this.lbEstSec.Name = "lbEstSec";
            this.lbEstSec.Size = new Size(96, 13);
            this.lbEstSec.TabIndex = 0;
            this.lbEstSec.Text = "Estado da secção:";
            // 
            // lbTensoes
            // 
            this.lbTensoes.Location = new Point(8, 31);
            this.lbTensoes.Name = "lbTensoes";
            this.lbTensoes.Size = new Size(775, 337);
            this.lbTensoes.SizeMode = PictureBoxSizeMode.StretchImage;
            this.lbTensoes.TabIndex = 39;
            this.lbTensoes.TabStop = false;
            // 
            // btCalcTens
            // 
            this.btCalcTens.Location = new Point(8, 374);
            this.btCalcTens.Name = "btCalcTens";
            this.btCalcTens.Size = new Size(775, 22);
            this.btCalcTens.TabIndex = 18;
            this.btCalcTens.Text = "Consultar cálculos";
            this.btCalcTens.UseVisualStyleBackColor = true;
            this.btCalcTens.Click += new EventHandler(this.btCalcTens_Click);
            // 
            // lbTens
            // 
            this.lbTens.AutoSize = true;
            this.lbTens.Location = new Point(3, 5);
            this.lbTens.Name = "lbTens";
            this.lbTens.Size = new Size(51, 13);
            this.lbTens.TabIndex = 0;
            this.lbTens.Text = "Tensões:";
            // 
            // pnEstSec
            // 
            this.pnEstSec.Controls.Add(this.lbEstVal);
            this.pnEstSec.Controls.Add(this.lbEstado);
            this.pnEstSec.Controls.Add(this.btCalcEstSec);
            this.pnEstSec.Controls.Add(this.lbEstSec);
            this.pnEstSec.Location = new Point(220, 12);
            this.pnEstSec.Name = "pnEstSec";
            this.pnEstSec.Size = new Size(538, 100);
            this.pnEstSec.TabIndex = 15;
            // 
            // lbEstVal
            // 
            this.lbEstVal.AutoSize = true;
            this.lbEstVal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbEstVal.Location = new Point(124, 42);
            this.lbEstVal.Name = "lbEstVal";
            this.lbEstVal.Size = new Size(79, 13);
            this.lbEstVal.TabIndex = 0;
            this.lbEstVal.Text = "(Calc. antes)";
            this.lbEstVal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbEstado
            // 
            this.lbEstado.AutoSize = true;
            this.lbEstado.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbEstado.Location = new Point(37, 42);
            this.lbEstado.Name = "lbEstado";
            this.lbEstado.Size = new Size(43, 13);
            this.lbEstado.TabIndex = 0;
            this.lbEstado.Text = "Estado:";
            // 
            // btCalcEstSec
            // 
            this.btCalcEstSec.Location = new Point(40, 65);
            this.btCalcEstSec.Name = "btCalcEstSec";
            this.btCalcEstSec.Size = new Size(163, 22);
            this.btCalcEstSec.TabIndex = 16;
            this.btCalcEstSec.Text = "Consultar cálculos";
            this.btCalcEstSec.UseVisualStyleBackColor = true;
            this.btCalcEstSec.Click += new EventHandler(this.btCalcEstSec_Click);
            // 
            // pnTens
            // 
            this.pnTens.Controls.Add(this.lbTens);
            this.pnTens.Controls.Add(this.lbTensoes);
            this.pnTens.Controls.Add(this.btCalcTens);
            this.pnTens.Location = new Point(220, 140);
            this.pnTens.Name = "pnTens";
            this.pnTens.Size = new Size(796, 417);
            this.pnTens.TabIndex = 17;
            // 
            // btOK
            // 
            this.btOK.DialogResult = DialogResult.Cancel;
            this.btOK.Location = new Point(889, 566);
            this.btOK.Name = "btOK";
            this.btOK.Size = new Size(114, 32);
            this.btOK.TabIndex = 19;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new EventHandler(this.btOK_Click);
            // 
            // ToolTens
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btOK;
            this.ClientSize = new Size(1020, 610);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.pnTens);
            this.Controls.Add(this.butVerif);
            this.Controls.Add(this.pnEstSec);
            this.Controls.Add(this.pnDados);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ToolTens";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Cálculo de tensões";
            this.Load += new EventHandler(this.ToolTens_Load);
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            ((ISupportInitialize)(this.pbArrowN)).EndInit();
            ((ISupportInitialize)(this.pbArrowM)).EndInit();
            this.pnEsfComp.ResumeLayout(false);
            ((ISupportInitialize)(this.pbGeometria)).EndInit();
            ((ISupportInitialize)(this.lbTensoes)).EndInit();
            this.pnEstSec.ResumeLayout(false);
            this.pnEstSec.PerformLayout();
            this.pnTens.ResumeLayout(false);
            this.pnTens.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Form ToolTens

        //Parâmetro para lista dos controlos no form
        private List<Control> clist = new List<Control>();

        //Construtor para o caso de a ferramenta ser aberta sem elemento seleccionado
        public ToolTens()
        {
            // Controls must exist before any field-to-control copy.
            InitializeComponent();

            // InicObject must precede ColocValorInicForm: selecting a concrete class runs
            // cmbClasseBetao_SelectedIndexChanged, which reads betao, aco and coefFluencia.
            InicObject();
            ColocValorInicForm();

            language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            // Resources are read only in the Load handler, so creating them after the controls are
            // filled is enough.
            res_man = new ResourceManager("Programa_ELUt.ResourceS.Idiomas.ToolTens", typeof(ToolTens).Assembly);      
        }

        //Construtor para o caso de ter um elemento seleccionado
        public ToolTens(Elemento elemento)
        {
            InitializeComponent();

            // Fields are taken from the element before ActualizForm copies them into the controls,
            // for the same handler reason as in the other constructor.
            DesempacotarElemento(elemento);
            ActualizForm();

            language = Properties.Settings.Default.Language;
            cul = CultureInfo.CreateSpecificCulture(language);
            res_man = new ResourceManager("Programa_ELUt.ResourceS.Idiomas.ToolTens", typeof(ToolTens).Assembly);    
        }

        //Load
        private void ToolTens_Load(object sender, EventArgs e)
        {
            // Collects the form's controls into clist so SwitchLanguage can retitle them.
            GetAllControls.FindControls(this, clist);

            setComponentsText();
            // Results start hidden until the first verification.
            VerifNaoEf();
        }

        #endregion

        //Programação dos diferentes métodos correspondentes aos eventos (de cada um dos componentes do Form): ocorrência de alterações na geometria, caracteristicas do betão e do aço, esforços, ...

        #region Métodos dos controlos no form

        //Outros componentes do form

        private void cmbClasseBetao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The custom entry keeps the current betao properties, which are edited through
            // btDadMat; only the class text is stored.
            if (cmbClasseBetao.Text == "Person..." || cmbClasseBetao.Text == "Custom...")
            {
                classeBetao = cmbClasseBetao.Text;

                betao.CaractPerso = true;
            }
            else
            {
                classeBetao = cmbClasseBetao.Text;

                betao.CaractPerso = false;

                // A new class changes Ecm, so Eceff and α are recomputed from the current φ.
                concrete = RC.Concrete.GetConcrete(classeBetao);
                // Reloads betao from the standard class table, replacing any earlier values.
                betao.ActBetao(concrete, classeBetao);
                // Worked example: Ecm 33000 MPa and φ = 2 give eceff = 11000; with Es = 200000 the
                // ratio is about 18.18. Writing the boxes fires their handlers, which re-read the
                // "N2" text, so eceff and coefHomogen end up rounded to two decimals.
                eceff = betao.Ecm / (1 + coefFluencia);
                coefHomogen = aco.Es / eceff;
                tbEceffVal.Text = eceff.ToString("N2");
                tbCoefHomogVal.Text = coefHomogen.ToString("N2");
            }

            this.VerifNaoEf();
            this.alterado = true;
        }

        /// <summary>
        /// Unlike the concrete handler, this does not recompute eceff or coefHomogen; steel
        /// properties are reloaded only in RefreshMateriais.
        /// </summary>
        private void cmbClasseAco_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbClasseAco.Text == "Person..." || cmbClasseAco.Text == "Custom...")
            {
                classeAco = cmbClasseAco.Text;

                aco.CaractPerso = true;
            }
            else
            {
                classeAco = cmbClasseAco.Text;

                aco.CaractPerso = false;
            }

            this.VerifNaoEf();
            alterado = true;
        }

        private void cmbGeometria_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Either "Em T" or "T" selects the T section; any other text leaves tipoDeSeccao as it
            // was but still hides results.
            if (cmbGeometria.Text == "Rectangular")
            {
                tipoDeSeccao = TipoDeSeccao.Rect;

                Bitmap imagem_rect = Properties.Resources.Rect;
                imagem_rect.MakeTransparent(Color.White);
                pbGeometria.Image = imagem_rect;
            }
            else
                if (cmbGeometria.Text == "Em T" || cmbGeometria.Text == "T")
                {
                    tipoDeSeccao = TipoDeSeccao.EmT;

                    Bitmap imagem_T = Properties.Resources.EmT;
                    imagem_T.MakeTransparent(Color.White);
                    pbGeometria.Image = imagem_T;
                }

            this.VerifNaoEf();
            alterado = true;
        }

        /// <summary>
        /// The text is not parsed here; RefreshEsforcos parses it during verification.
        /// </summary>
        private void tbMCombCar_TextChanged(object sender, EventArgs e)
        {
            this.VerifNaoEf();
            alterado = true;
        }

        private void tbNCombCar_TextChanged(object sender, EventArgs e)
        {
            this.VerifNaoEf();
            alterado = true;
        }

        /// <summary>
        /// Only the box, arrow and results change here; the load case itself is decided later by
        /// RefreshSolicit from these checkboxes and the radios.
        /// </summary>
        private void chbN_CheckedChanged(object sender, EventArgs e)
        {
            if (chbN.Checked == true)
            {
                this.tbN.Enabled = true;

                // The arrow image follows the compression or tension radio currently checked.
                if (rbComp.Checked == true)
                {
                    Bitmap imagem_arrowNComp = Properties.Resources.ArrowNComp;
                    imagem_arrowNComp.MakeTransparent(Color.White);
                    pbArrowN.Image = imagem_arrowNComp;
                    pbArrowN.Visible = true;
                }
                else
                    if (rbTrac.Checked == true)
                    {
                        Bitmap imagem_arrowNTrac = Properties.Resources.ArrowNTrac;
                        imagem_arrowNTrac.MakeTransparent(Color.White);
                        pbArrowN.Image = imagem_arrowNTrac;
                        pbArrowN.Visible = true;
                    }
            }
            else
            {
                this.tbN.Enabled = false;
                pbArrowN.Visible = false;
            }

            this.VerifNaoEf();
            alterado = true;
        }

        private void chbM_CheckedChanged(object sender, EventArgs e)
        {
            if (chbM.Checked == true)
            {
                this.tbM.Enabled = true;

                Bitmap imagem_arrowM = Properties.Resources.ArrowM;
                imagem_arrowM.MakeTransparent(Color.White);
                pbArrowM.Image = imagem_arrowM;
                pbArrowM.Visible = true;
            }
            else
            {
                this.tbM.Enabled = false;
                pbArrowM.Visible = false;
            }

            this.VerifNaoEf();
            alterado = true;
        }

        /// <summary>
        /// Runs whenever this radio changes state, checked or unchecked; the arrow shows only when
        /// tbN is enabled, so a deselected N keeps it hidden.
        /// </summary>
        private void rbComp_CheckedChanged(object sender, EventArgs e)
        {
            Bitmap imagem_arrowNComp = Properties.Resources.ArrowNComp;
            imagem_arrowNComp.MakeTransparent(Color.White);
            pbArrowN.Image = imagem_arrowNComp;
            if (this.tbN.Enabled == true)
            {
                pbArrowN.Visible = true;
            }
            else
            {
                pbArrowN.Visible = false;
            }

            this.VerifNaoEf();
            alterado = true;
        }

        private void rbTrac_CheckedChanged(object sender, EventArgs e)
        {
            Bitmap imagem_arrowNTrac = Properties.Resources.ArrowNTrac;
            imagem_arrowNTrac.MakeTransparent(Color.White);
            pbArrowN.Image = imagem_arrowNTrac;
            if (this.tbN.Enabled == true)
            {
                pbArrowN.Visible = true;
            }
            else
            {
                pbArrowN.Visible = false;
            }

            this.VerifNaoEf();
            alterado = true;
        }
 
        private void tbCoefFluencVal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                coefFluencia = Convert.ToDouble(tbCoefFluencVal.Text);

                eceff = betao.Ecm / (1 + coefFluencia);
                coefHomogen = aco.Es / eceff;

                // Setting these boxes triggers their own handlers, so the chain recomputes
                // coefHomogen once more from the rounded eceff text.
                tbEceffVal.Text = eceff.ToString("N2");
                tbCoefHomogVal.Text = coefHomogen.ToString("N2");
                this.dadMalIntrod = false;
            }
            catch
            {
                this.dadMalIntrod = true;
            }
            
            this.VerifNaoEf();
            alterado = true;
        }

        /// <summary>
        /// A typed eceff overrides the value derived from φ; φ is not back-computed.
        /// </summary>
        private void tbEceffVal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                eceff = Convert.ToDouble(tbEceffVal.Text);

                coefHomogen = aco.Es / eceff;

                tbCoefHomogVal.Text = coefHomogen.ToString("N2");
                this.dadMalIntrod = false;
            }
            catch
            {
                this.dadMalIntrod = true;
            }

            this.VerifNaoEf();
            alterado = true;
        }

        /// <summary>
        /// A typed ratio overrides both upstream values; φ and eceff are left as shown even if they
        /// no longer match.
        /// </summary>
        private void tbCoefHomogVal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                coefHomogen = Convert.ToDouble(tbCoefHomogVal.Text);

                this.dadMalIntrod = false;
            }
            catch
            {
                this.dadMalIntrod = true;
            }

            this.VerifNaoEf();
            alterado = true;
        }
        #endregion

        #region Metodos uteis durante form

        //Método para alteração do idioma do Form
        private void setComponentsText()
        {
            // Text of ordinary controls comes from the resource file; the combo items need the
            // extra handling below.
            this.Text = res_man.GetString("Form_titulo", cul);
            SwitchLanguage.ChangeControlsText(clist, res_man, cul);     //muda os controlos no form, exceto para comboBox porque estes são alterados de forma diferente, uma vez que mudam também os seus itens

            // Removes a previously added custom entry, if it is last, so repeated calls never
            // duplicate it.
            if ((string)cmbClasseBetao.Items[cmbClasseBetao.Items.Count - 1] == "Person..." || (string)cmbClasseBetao.Items[cmbClasseBetao.Items.Count - 1] == "Custom...")
            {
                cmbClasseBetao.Items.RemoveAt(cmbClasseBetao.Items.Count - 1);
            }

            if ((string)cmbClasseAco.Items[cmbClasseAco.Items.Count - 1] == "Person..." || (string)cmbClasseAco.Items[cmbClasseAco.Items.Count - 1] == "Custom...")
            {
                cmbClasseAco.Items.RemoveAt(cmbClasseAco.Items.Count - 1);
            }

            string nome;
            // Portuguese uses "Person...", any other language "Custom..."; both spellings are
            // recognised by the material handlers.
            if (language == "pt")
            {
                nome = "Person...";
            }
            else
            {
                nome = "Custom...";
            }
            cmbClasseBetao.Items.Add(nome);
            cmbClasseAco.Items.Add(nome);

            // The custom entry did not exist when ActualizForm ran, so a custom material is
            // selected here; that selection runs the handler and keeps CaractPerso true.
            if (betao.CaractPerso == true)
            {
                cmbClasseBetao.SelectedIndex = cmbClasseBetao.Items.Count - 1;
            }
            if (aco.CaractPerso == true)
            {
                cmbClasseAco.SelectedIndex = cmbClasseAco.Items.Count - 1;
            }
        }

        #endregion

        #region Organizar dados do form e do elemento

        //Valor inicial/valor base da variáveis e classes
        private void InicObject()
        {
            // Defaults: rectangular section, C30/37 and A400, compression with bending, M = 150
            // and N = 100.
            tipoDeSeccao = TipoDeSeccao.Rect;
            dadosRect = new DadosRect();
            dadosT = new DadosT();

            classeBetao = "C30/37";
            concrete = RC.Concrete.GetConcrete(this.classeBetao);
            betao = new Betao(concrete, classeBetao);

            classeAco = "A400";
            steel = RC.Steel.GetSteel(this.classeAco);
            aco = new Aco(steel, classeAco);

            solicitacao = Solicitacao.FCcomp;
            m = 150;
            n = 100;
            // With φ = 0 the effective modulus equals Ecm and the ratio is Es / Ecm.
            coefFluencia = 0;
            eceff = betao.Ecm / (1 + coefFluencia);
            coefHomogen = aco.Es / eceff;

            regEst = "";
            regTens = "";

            verEfect = false;
            alterado = false;
            fissurada = false;
        }

        //Coloca os valores iniciais (default) no Form
        private void ColocValorInicForm()
        {
            // These selections fire the combo handlers, which reload concrete and recompute the
            // derived boxes.
            cmbClasseBetao.SelectedItem = "C30/37";
            cmbClasseAco.SelectedItem = "A400";
            cmbGeometria.SelectedItem = "Rectangular";
            tipoDeSeccao = TipoDeSeccao.Rect;

            Bitmap imagem_arrowNComp = Properties.Resources.ArrowNComp;
            imagem_arrowNComp.MakeTransparent(Color.White);
            pbArrowN.Image = imagem_arrowNComp;
            pbArrowN.Visible = true;

            Bitmap imagem_arrowM = Properties.Resources.ArrowM;
            imagem_arrowM.MakeTransparent(Color.White);
            pbArrowM.Image = imagem_arrowM;
            pbArrowM.Visible = true;

            //Fluência
            tbCoefFluencVal.Text = coefFluencia.ToString("N2");
            // Repeats what the φ box handler cascade has already written.
            tbCoefHomogVal.Text = coefHomogen.ToString("N2");
            tbEceffVal.Text = eceff.ToString("N2");

            //Esforços
            tbM.Text = Convert.ToString(m);
            // Positive magnitudes; signs are set during verification.
            tbN.Text = Convert.ToString(n);
        }

        //Organizar os dados do elemento nas variáveis da classe
        private void DesempacotarElemento(Elemento elemento)
        {
            //Ref
            tipoDeSeccao = elemento.TipoDeSeccao;
            // Geometry for both section types is kept so switching type does not lose either set.
            dadosRect = elemento.DadosRect;
            dadosT = elemento.DadosT;

            //Materiais
            classeBetao = elemento.ClasseBetao;
            betao = elemento.Betao;
            classeAco = elemento.ClasseAco;
            aco = elemento.Aco;

            //Esforços
            solicitacao = elemento.Solicitacao;
            m = elemento.Esforcos.MCombCar;
            n = elemento.Esforcos.NCombCar;

            //Fluência
            coefFluencia = 0;
            // φ is not read from the element, so it starts at 0 and eceff equals Ecm.
            eceff = betao.Ecm / (1 + coefFluencia);
            coefHomogen = aco.Es / eceff;
            
            regEst = "";
            regTens = "";
            verEfect = false;
            alterado = false;
            fissurada = false;
        }

        //Actualiza o form, consoante os dados do elemento (actualiza os dados deste form de acordo com os dados do elemento)
        private void ActualizForm()
        {
            //Materiais
            cmbClasseBetao.SelectedItem = classeBetao;
            // For a custom class these text values are not items yet, so the selection is made
            // later in setComponentsText.
            cmbClasseAco.SelectedItem = classeAco;

            //Geometria
            switch (tipoDeSeccao)
            {
                // The image is set here as well, since it does not depend only on the combo
                // handler.
                case TipoDeSeccao.Rect:
                    cmbGeometria.SelectedItem = "Rectangular";
                    Bitmap imagem_rect = Properties.Resources.Rect;
                    imagem_rect.MakeTransparent(Color.White);
                    pbGeometria.Image = imagem_rect;
                    break;
                case TipoDeSeccao.EmT:
                    cmbGeometria.SelectedItem = "Em T";
                    Bitmap imagem_T = Properties.Resources.EmT;
                    imagem_T.MakeTransparent(Color.White);
                    pbGeometria.Image = imagem_T;
                    break;
            }

            //Fluência
            tbCoefFluencVal.Text = coefFluencia.ToString("N2");
            tbCoefHomogVal.Text = coefHomogen.ToString("N2");
            tbEceffVal.Text = eceff.ToString("N2");

            //Esforços
            tbN.Text = System.Math.Abs(n).ToString();
            // Absolute values are shown because the sign is reapplied from solicitacao by
            // Esforcos.SetEsfCor.
            tbM.Text = System.Math.Abs(m).ToString();

            // Brings boxes, arrows, checkboxes and radios in line with the stored load case; the
            // Checked assignments also fire their handlers, which redo the enabled states and
            // arrows. Nenhuma leaves the controls as they are.
            switch (solicitacao)
            {
                case Solicitacao.EAcomp:
                    this.tbN.Enabled = true;
                    this.tbM.Enabled = false;
                    ArrowNCompVis(true);
                    ArrowMVis(false);

                    rbComp.Checked = true;
                    rbTrac.Checked = false;
                    chbN.Checked = true;
                    chbM.Checked = false;
                    break;
                case Solicitacao.EAtrac:
                    this.tbN.Enabled = true;
                    this.tbM.Enabled = false;
                    ArrowNTracVis(true);
                    ArrowMVis(false);

                    rbComp.Checked = false;
                    rbTrac.Checked = true;
                    chbN.Checked = true;
                    chbM.Checked = false;
                    break;
                case Solicitacao.FS:
                    this.tbN.Enabled = false;
                    this.tbM.Enabled = true;
                    ArrowNCompVis(false);
                    ArrowNTracVis(false);
                    ArrowMVis(true);

                    // Sets visibility again after the helper calls, which also switch the N image.
                    pbArrowN.Visible = false;
                    pbArrowM.Visible = true;  
                    rbComp.Checked = true;
                    rbTrac.Checked = false;
                    chbN.Checked = false;
                    chbM.Checked = true;
                    break;
                case Solicitacao.FCcomp:
                    this.tbN.Enabled = true;
                    this.tbM.Enabled = true;
                    ArrowNCompVis(true);
                    ArrowMVis(true);

                    rbComp.Checked = true;
                    rbTrac.Checked = false;
                    chbN.Checked = true;
                    chbM.Checked = true;
                    break;
                case Solicitacao.FCtrac:
                    this.tbN.Enabled = true;
                    this.tbM.Enabled = true;
                    ArrowNTracVis(true);
                    ArrowMVis(true);

                    rbComp.Checked = false;
                    rbTrac.Checked = true;
                    chbN.Checked = true;
                    chbM.Checked = true;
                    break;
            }

            // Results of any earlier calculation are not valid for the loaded element.
            this.verEfect = false;
        }

        //Actualizar os diferentes dados obtidos atrvés do form
        private void RefreshMateriais()
        {
            // Standard materials are reloaded from their class tables; custom ones keep the user's
            // values.
            if (betao.CaractPerso == false)
            {
                concrete = RC.Concrete.GetConcrete(classeBetao);
                betao.ActBetao(concrete, classeBetao);
            }

            if (aco.CaractPerso == false)
            {
                steel = RC.Steel.GetSteel(classeAco);
                aco.ActAco(steel, classeAco);
            }
        }
      
        private void RefreshParam()
        {

        }

        private void RefreshEsforcos()
        {
            try
            {
                // Both boxes are parsed even when one is disabled, so each must still hold a
                // number; empty or invalid text ends in the catch and flags the forces.
                m = Convert.ToDouble(tbM.Text);
                n = Convert.ToDouble(tbN.Text);

                // Adjusts n and m by reference for the load case; the checks below rely on the
                // result.
                Esforcos.SetEsfCor(ref n, ref m, solicitacao);

                esfMalIntrod = false;

                // After adjustment the code accepts compression only with n < 0, tension only with
                // n > 0, and bending only with m > 0. n = 0 is rejected in every axial case.
                // Nenhuma has no check and passes.
                switch (solicitacao)
                {
                    case Solicitacao.EAcomp:
                        if (n >= 0)
                        {
                            esfMalIntrod = true;
                        }
                        break;
                    case Solicitacao.EAtrac:
                        if (n <= 0)
                        {
                            esfMalIntrod = true;
                        }
                        break;
                    case Solicitacao.FCcomp:
                        // Non-short-circuit OR; both comparisons run, with the same result as ||.
                        if (n >= 0 | m <= 0)
                        {
                            esfMalIntrod = true;
                        }
                        break;
                    case Solicitacao.FCtrac:
                        if (n <= 0 | m <= 0)
                        {
                            esfMalIntrod = true;
                        }
                        break;
                    case Solicitacao.FS:
                        if (m <= 0)
                        {
                            esfMalIntrod = true;
                        }
                        break;
                }
            }
            catch
            {
                esfMalIntrod = true;
            }
        }

        /// <summary>
        /// Maps the inputs: N and M give FCcomp or FCtrac by the radio, N only gives EAcomp or
        /// EAtrac, M only gives FS, neither gives Nenhuma.
        /// </summary>
        private void RefreshSolicit()
        {

            if (chbN.Checked == true &  chbM.Checked == true)
            {
                if (rbComp.Checked == true)
                {
                    solicitacao = Solicitacao.FCcomp;
                    return;
                }
                else
                    if (rbTrac.Checked == true)
                    {
                        solicitacao = Solicitacao.FCtrac;
                        return;
                    }
            }
            else
                if (chbN.Checked == true & chbM.Checked == false)
                {
                    if (rbComp.Checked == true)
                    {
                        solicitacao = Solicitacao.EAcomp;
                        return;
                    }
                    else
                        if (rbTrac.Checked == true)
                        {
                            solicitacao = Solicitacao.EAtrac;
                            return;
                        }
                }
                else
                {
                    if (chbN.Checked == false & chbM.Checked == true)
                    {
                        solicitacao = Solicitacao.FS;
                        return;
                    }

                    solicitacao = Solicitacao.Nenhuma;
                }
        }

        /// <summary>
        /// Order matters: materials and load case must be current before forces are checked, and
        /// the section state must be known before stresses. Any exception ends in the generic error
        /// message.
        /// </summary>
        private void Verificar()
        {
            try
            {
                RefreshMateriais();
                RefreshSolicit();
                RefreshEsforcos();

                if (dadMalIntrod == false && esfMalIntrod == false)
                {
                    // VerifTens needs fissurada from VerifSeccao.
                    VerifSeccao();
                    VerifTens();

                    // Replaces impCalc with the stress object's flag and tells the user when
                    // stresses could not be found.
                    VerifImpCalcTens();

                    // impVerSec is not assigned in this class, so only impCalc decides whether
                    // results are shown.
                    if (impVerSec == false && impCalc == false)
                    {
                        VerifEf();
                        RefreshResults();
                    }
                }
                else
                {
                    MessageBox.Show("Não inseriu correctamente todos os dados.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                MessageBox.Show("Erro desconhecido no programa", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The local flag only decides whether to show the message.
        /// </summary>
        private void VerifImpCalcTens()
        {
            impCalc = false;
            bool impCalcTensEscondida = false;
            switch (this.tipoDeSeccao)
            {
                case TipoDeSeccao.Rect:
                    // Only the stress object of the current type is consulted; VerifTens has just
                    // rebuilt it.
                    if (tensoesRect.ImpCalc == true)
                    {
                        this.impCalc = true;
                        impCalcTensEscondida = true;
                    }
                    break;
                case TipoDeSeccao.EmT:
                    if (tensoesT.ImpCalc == true)
                    {
                        this.impCalc = true;
                        impCalcTensEscondida = true;
                    }
                    break;
            }

            if (impCalcTensEscondida == true)
            {
                MessageBox.Show("O programa não consegue determinar as tensões na secção fissurada para os esforços introduzidos, pois o eixo neutro encontra-se fora da secção.", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void VerifSeccao()
        {
            regEst = "";
            // Fills regEst by reference and returns the cracked flag and a calculation flag.
            this.estSec = VerifSec.VerifFissuracao(tipoDeSeccao, 
                dadosRect, dadosT, betao, aco, solicitacao, coefHomogen, n, m, ref regEst);
            fissurada = estSec.Fissurada;
            impCalc = estSec.ImpCalc;
            // The message is informational; the calculation still continues with solicitacao
            // Nenhuma.
            if (chbN.Checked == false & chbM.Checked == false)
            {
                MessageBox.Show("Não seleccionou quaisquer esforços que solicitem a estrutura", "RENRELOR-ConServ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void VerifTens()
        {
            regTens = "";
            switch (tipoDeSeccao)
            {
                case TipoDeSeccao.Rect:
                    // The stress constructors do the calculation; the ImpCalc flag marks a case
                    // they could not solve.
                    tensoesRect = new TensoesRect(solicitacao, dadosRect, betao, aco, n, m, coefHomogen, fissurada, ref regTens);
                    impCalc = tensoesRect.ImpCalc;
                    break;
                case TipoDeSeccao.EmT:
                    tensoesT = new TensoesT(solicitacao, dadosT, betao, aco, n, m, coefHomogen, fissurada, ref regTens);
                    impCalc = tensoesT.ImpCalc;
                    break;
            }
        }

        /// <summary>
        /// Called by every input handler and dialog that changes data, so stale results never stay
        /// visible.
        /// </summary>
        private void VerifNaoEf()
        {
            pnEstSec.Visible = false;
            pnTens.Visible = false;
            verEfect = false;
        }

        /// <summary>
        /// Reached only from Verificar after a solvable calculation; it also makes the
        /// calculation-record buttons reachable.
        /// </summary>
        private void VerifEf()
        {
            pnEstSec.Visible = true;
            pnTens.Visible = true;
            verEfect = true;
        }
   
        private void RefreshResults()
        {
            // Label text follows the cracked flag and the language setting.
            if (!fissurada)
            {
                if (language == "pt")
                {
                    lbEstVal.Text = "Não fissurada";
                }
                else
                {
                    lbEstVal.Text = "Not cracked";
                }
            }
            else
            {
                if (language == "pt")
                {
                    lbEstVal.Text = "Fissurada";
                }
                else
                {
                    lbEstVal.Text = "Cracked";
                }
            }
            switch (tipoDeSeccao)
            {
                case TipoDeSeccao.Rect:
                    // The schema class receives the picture box, geometry, load case, stress
                    // object and cracked flag; its Bitmap is shown with white made transparent.
                    esquemaForToolTensRect = new EsquemaForToolTensRect
                        (lbTensoes, dadosRect, solicitacao, tensoesRect, fissurada);
                    Bitmap esqTensRect = esquemaForToolTensRect.Bitmap;
                    esqTensRect.MakeTransparent(Color.White);
                    lbTensoes.Image = esqTensRect;
                    break;
                case TipoDeSeccao.EmT:
                    esquemaForToolTensT = new EsquemaForToolTensT
                        (lbTensoes, dadosT, solicitacao, tensoesT, fissurada);
                    Bitmap esqTensT = esquemaForToolTensT.Bitmap;
                    esqTensT.MakeTransparent(Color.White);
                    lbTensoes.Image = esqTensT;
                    break;
            }
  
        }

        /// <summary>
        /// Each helper fetches the arrow image from resources, makes white transparent and sets
        /// visibility.
        /// </summary>
        private void ArrowNCompVis(bool visivel)
        {
            Bitmap imagem_arrowNComp = Properties.Resources.ArrowNComp;
            imagem_arrowNComp.MakeTransparent(Color.White);
            pbArrowN.Image = imagem_arrowNComp;

            pbArrowN.Visible = visivel;
        }

        private void ArrowNTracVis(bool visivel)
        {
            Bitmap imagem_arrowNTrac = Properties.Resources.ArrowNTrac;
            imagem_arrowNTrac.MakeTransparent(Color.White);
            pbArrowN.Image = imagem_arrowNTrac;

            pbArrowN.Visible = visivel;
        }

        private void ArrowMVis(bool visivel)
        {
            Bitmap imagem_arrowM = Properties.Resources.ArrowM;
            imagem_arrowM.MakeTransparent(Color.White);
            pbArrowM.Image = imagem_arrowM;

            pbArrowM.Visible = visivel;
        }

        #endregion

        #region Botões de acção no Form

        private void btDadMat_Click(object sender, EventArgs e)
        {
            // Reloads standard materials first so the dialog shows the selected class's
            // properties.
            RefreshMateriais();
            FormMateriais formMateriais = new FormMateriais(betao, aco, classeBetao, classeAco);
            formMateriais.ShowDialog();

            // Derived values are recomputed from betao.Ecm and aco.Es as they stand after the
            // dialog, keeping the current φ.
            if (formMateriais.Alterado == true)
            {
                VerifNaoEf();
                alterado = true;

                eceff = betao.Ecm / (1 + coefFluencia);
                coefHomogen = aco.Es / eceff;

                tbEceffVal.Text = eceff.ToString("N2");
                tbCoefHomogVal.Text = coefHomogen.ToString("N2");
            }
        }

        private void btDefinirGeom_Click(object sender, EventArgs e)
        {
            // Only the data set for the current section type is handed to its dialog.
            switch (tipoDeSeccao)
            {
                case TipoDeSeccao.Rect:
                    FormRectDados formRect = new FormRectDados(dadosRect);
                    formRect.ShowDialog();

                    if (formRect.Alterado == true)
                    {
                        VerifNaoEf();
                        alterado = true;
                    }
                    break;
                case TipoDeSeccao.EmT:
                    FormTDados formT = new FormTDados(dadosT);
                    formT.ShowDialog();

                    if (formT.Alterado == true)
                    {
                        VerifNaoEf();
                        alterado = true;
                    }
                    break;
            }
        }

        private void butVerif_Click(object sender, EventArgs e)
        {
            Verificar();
        }

        /// <summary>
        /// This button sits on pnEstSec, visible only after a successful run with no edits since,
        /// so regEst and estSec match the inputs on screen.
        /// </summary>
        private void btCalcEstSec_Click(object sender, EventArgs e)
        {
            FormEstSec formular = new FormEstSec(regEst, solicitacao, tipoDeSeccao, this.estSec, betao);
            formular.ShowDialog();
        }

        /// <summary>
        /// Same visibility rule as the section-state button; the title string differs by section
        /// type.
        /// </summary>
        private void btCalcTens_Click(object sender, EventArgs e)
        {
            switch (tipoDeSeccao)
            {
                case TipoDeSeccao.Rect:
                    FormCalcTens formularTensRect = new FormCalcTens(regTens, solicitacao, tipoDeSeccao, fissurada, betao, "Secção rectangular");
                    formularTensRect.ShowDialog();
                    break;
                case TipoDeSeccao.EmT:
                    FormCalcTens formularTensT = new FormCalcTens(regTens, solicitacao, tipoDeSeccao, fissurada, betao, "Secção em T");
                    formularTensT.ShowDialog();
                    break;
            }
        }

        /// <summary>
        /// btOK is both AcceptButton and CancelButton, so Enter and Esc end here too.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

    }
}
