/*
 * Computes strains and stresses in a cracked rectangular section under bending alone. The
 * neutral-axis depth x comes from a quadratic, the cracked centroid is taken at x, and the cracked
 * inertia about it gives the curvature M/(Ec·I). Fibre strains follow as curvature times distance
 * from x, then stresses are derived, and a report of the values is appended to regOut.
 */
using System.Windows.Forms;
using System;

namespace Programa_ELUt.Rectangular
{
	internal class TensRectFissFS
	{
		DadosRect dadosRect;
		Betao betao;
		Aco aco;
		
		double d, dc, zgTot, zgFiss;
		double x, n, m, coefHomogen;
		double inerFiss;
		double curv;
		double extCSup, extCInf, extSSup, extSInf, sigmaCSup, sigmaCInf, sigmaSSup, sigmaSInf, ecd;
		
		bool impCalc;			// flag ON, se foram encontrados dados inválidos para a altura do eixo neutro, x.
		string reg;
		
		public TensRectFissFS(DadosRect dadRectIn, Betao betIn, Aco acoIn, double N, double M, double CoefH, ref string regOut)
		{
			dadosRect = dadRectIn;
			betao = betIn;
			aco = acoIn;
			impCalc = false;
			
			d = dadosRect.Altura - dadosRect.Recob;
			dc = dadosRect.Recob;
			// Axial force is fixed at zero whatever N is passed, and the strains below have no
			// uniform term, so they depend only on M.
			n = 0;
			
			m = M;
			coefHomogen = CoefH;
			
			// The concrete modulus is Es divided by α, scaled by 1E6 later so that stresses come
			// out in kPa for kN and m.
			ecd = aco.Es / coefHomogen;
			
			// determina a posição do eixo neutro
			x = GetX();
			// With no axial force, the cracked centroid coincides with the neutral axis, so every
			// fibre distance is measured from x.
			zgFiss = x;
			
			// cálculos das propriedades relevantes
			inerFiss = GetInerFiss();
			curv = m / (ecd * 1E6 * inerFiss);
			
			extCSup = GetExtCSup();
			extSSup = GetExtSSup();
			extSInf = GetExtSInf();
			extCInf = GetExtCInf();
			
			sigmaCSup = GetSigmaCSup();
			if (dadosRect.ArmSupExi) sigmaSSup = GetSigmaSSup(); else sigmaSSup = 0;
			if (dadosRect.ArmInfExi) sigmaSInf = GetSigmaSInf(); else sigmaSInf = 0;
			sigmaCInf = GetSigmaCInf();
			
			AddReg();
			regOut = regOut + reg;
		}
		
		/// <summary>
		/// Places the neutral axis where first moments balance: b·x²/2 + (α−1)·As'·(x−dc) =
		/// α·As·(d−x), rearranged to a·x² + b·x + c = 0, where the Largura − Largura products are
		/// zero. The + root is taken; when c ≤ 0 the discriminant is at least b², so x ≥ 0.
		/// Example: b=0.3, As=0.001, As'=0, α=15, d=0.45 gives a=0.15, b=0.015, c=−0.00675 and x ≈
		/// 0.168 m.
		/// </summary>
		private double GetX()
		{
			double a = dadosRect.Largura / 2;
			double b = dadosRect.Altura * (dadosRect.Largura - dadosRect.Largura) + coefHomogen * dadosRect.AreaAcoInf + (coefHomogen - 1) * dadosRect.AreaAcoSup ;
			double c = - 0.5 * Math.Pow(dadosRect.Altura, 2) * (dadosRect.Largura - dadosRect.Largura) - coefHomogen * dadosRect.AreaAcoInf * d - (coefHomogen - 1) * dadosRect.AreaAcoSup * dc;
			return (-b + Math.Sqrt(Math.Pow(b,2)-4*a*c))/(2*a);
		}
		
		/// <summary>
		/// Because zgFiss equals x, the block term is b·x³/12 + b·x·(x/2)², which is b·x³/3, plus
		/// each bar layer's weighted area times its squared distance from x.
		/// </summary>
		private double GetInerFiss()
		{	
			// Viga de Betão
			double vigaBetao = dadosRect.Largura * Math.Pow(x,3) / 12 + dadosRect.Largura * x * Math.Pow(x/2-zgFiss, 2);
	
			// Área de Aço Superior
			double vigaAcoSup = (coefHomogen-1) * dadosRect.AreaAcoSup * Math.Pow(zgFiss-dc, 2);
			
			// Área de Aço Inferior
			double vigaAcoInf = coefHomogen * dadosRect.AreaAcoInf * Math.Pow(d-zgFiss, 2);

			return vigaBetao + vigaAcoSup + vigaAcoInf;
		}
		
		/// <summary>
		/// The top fibre lies at depth 0, so its strain is −curv·x, and fibres below x take the
		/// opposite sign.
		/// </summary>
		private double GetExtCSup()
		{return curv * (- zgFiss );}
		
		private double GetExtSSup()
		{return curv * (- zgFiss + dc );}
		
		private double GetExtSInf()
		{return curv * (d - zgFiss );}
		
		private double GetExtCInf()
		{return curv * (dadosRect.Altura - zgFiss );}
		
		/// <summary>
		/// Concrete stress uses ecd and bar stresses use Es, each scaled by 1E6.
		/// </summary>
		private double GetSigmaCSup()
		{return ecd * 1E6 * extCSup ;}
		
		private double GetSigmaSSup()
		{return aco.Es * 1E6 * extSSup ;}
		
		private double GetSigmaSInf()
		{return aco.Es * 1E6 * extSInf ;}
		
		/// <summary>
		/// Concrete below the neutral axis is treated as cracked and carries zero stress.
		/// </summary>
		private double GetSigmaCInf()
		{return 0 ;}
		
		private void VerifX()
		{
			if (x<0 | x>dadosRect.Altura ) 
			{ impCalc = true;}
		}
		
		/// <summary>
		/// Report layout for bending only: no N, centroid or eccentricity lines, bar lines only for
		/// existing layers, and stresses divided by 1000 to show MPa.
		/// </summary>
		private void AddReg()
		{
			reg = Registo.AddNextLineText(reg, "d = "+d.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "dc = "+dc.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "M = "+m.ToString("N2")+" kN.m");
			reg = Registo.AddNextLineText(reg, "α = "+coefHomogen.ToString("N2"));
			reg = Registo.AddNextLineText(reg, "Ec = "+ecd.ToString("N2")+" GPa");
			reg = Registo.AddNextLineText(reg, "Inércia fissurada = "+inerFiss.ToString("N5")+" m4");
			reg = Registo.AddNextLineText(reg, "ψ = "+curv.ToString("E5")+" m-1");
			reg = Registo.AddNextLineText(reg, "x = "+x.ToString("N3")+" m");
			
			reg = Registo.AddNextLineText(reg, "εc = "+extCSup.ToString("N6")+" m");
			if (dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "εs' = "+extSSup.ToString("N6")+" m");
			if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "εs = "+extSInf.ToString("N6")+" m");
			reg = Registo.AddNextLineText(reg, "εc' = "+extCInf.ToString("N6")+" m");
			
			reg = Registo.AddNextLineText(reg, "σc = "+(sigmaCSup/1000).ToString("N2")+" MPa");
			if (dadosRect.ArmSupExi) reg = Registo.AddNextLineText(reg, "σs' = "+(sigmaSSup/1000).ToString("N2")+" MPa");
			if (dadosRect.ArmInfExi) reg = Registo.AddNextLineText(reg, "σs = "+(sigmaSInf/1000).ToString("N2")+" MPa");
			reg = Registo.AddNextLineText(reg, "σc' = "+(sigmaCInf/1000).ToString("N2")+" MPa");
		}
		
		public double ExtCSup
		{get {return extCSup;}}
		
		public double ExtCInf
		{get {return extCInf;}}
		
		public double ExtSSup
		{get {return extSSup;}}
		
		public double ExtSInf
		{get {return extSInf;}}
		
		public double SigmaCSup
		{get {return sigmaCSup;}}
		
		public double SigmaCInf
		{get {return sigmaCInf;}}
		
		public double SigmaSSup
		{get {return sigmaSSup;}}
		
		public double SigmaSInf
		{get {return sigmaSInf;}}
		
		public double X
		{get {return x;}}
		
		public double InerFiss
		{get {return inerFiss;}}
		
		public bool ImpCalc
		{get {return impCalc;}}
	}
}
