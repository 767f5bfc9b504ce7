/*
 * Runs the same sequence of calculations as TensRectFissFCComp for a cracked rectangular section
 * under axial force N and moment M, measuring every depth from the top face. The order is: gross
 * homogenized centroid and eccentricity, neutral-axis depth from a cubic, cracked centroid, area
 * and inertia, then axial strain, curvature, fibre strains and stresses. All state lives in fields
 * that the constructor sets once, in an order where each getter depends on earlier results. The
 * report is appended to regOut before x is range-checked, and results are read through properties.
 */
using System.Windows.Forms;
using System;

namespace Programa_ELUt.Rectangular
{
	internal class TensRectFissFCTrac
	{
		DadosRect dadosRect;
		Betao betao;
		Aco aco;
		
		/// <summary>
		/// d is the depth of the bottom bars and dc that of the top bars; zgTot is the uncracked
		/// centroid and zgFiss the cracked one, both measured from the top face.
		/// </summary>
		double d, dc, zgTot, zgFiss;
		double x, n, m, f, e, es, coefHomogen, areaBetaoHomog;
		double inerFiss;
		double mtransf, extO, curv;
		double extCSup, extCInf, extSSup, extSInf, sigmaCSup, sigmaCInf, sigmaSSup, sigmaSInf, ecd;
		
		bool impCalc;			// flag ON, se foram encontrados dados inválidos para a altura do eixo neutro, x.
		string reg;
		
		public TensRectFissFCTrac(DadosRect dadRectIn, Betao betIn, Aco acoIn, double N, double M, double coefH, ref string regOut)
		{
			dadosRect = dadRectIn;
			betao = betIn;
			aco = acoIn;
			impCalc = false;
			
			d = dadosRect.Altura - dadosRect.Recob;
			dc = dadosRect.Recob;
			n = N;
			m = M;
			coefHomogen = coefH;
			
			// determina o afastamento, f, do centro de gravidade tomando como limite a fibra mais traccionada
			zgTot = GetzgTot();
			// e = d − f measures from the gross centroid to the bottom bars, and es = M/N − e;
			// with N equal to zero the double division yields an infinite or NaN value instead of
			// an exception, and that value flows into x and everything after it.
			f = zgTot;
			
			// determina a excentricidade, e
			e = d - f;
			
			// determina a distância da força axial ao eixo neutro, es
			es = m / n - e;
			
			// The concrete modulus is Es divided by α. Multiplied by 1E6, it gives stresses in kPa
			// for kN and m inputs, which is why the report divides them by 1000 to show MPa.
			ecd = aco.Es / coefHomogen;
			
			// determina a posição do eixo neutro
			x = GetX();	
			// x must be known before zgFiss, the homogenized area and the inertia are computed,
			// and the inertia also needs zgFiss.
			zgFiss = GetZgFiss();
			
			// determina a área de betão homogeneizada
			areaBetaoHomog = GetAreaBetHom();
			
			// cálculos das propriedades relevantes
			inerFiss = GetInerFiss();
			// Transfers the moment from f to zgFiss, so that N acts at the cracked centroid and
			// the curvature uses the inertia about that same axis.
			mtransf = m + n * (f - zgFiss);
			// The uniform strain is N over the cracked homogenized area divided by the scaled
			// concrete modulus, and the curvature is the transferred moment over the cracked
			// inertia with the same modulus.
			extO = 1 / (ecd * 1E6) * (n / areaBetaoHomog);
			curv = 1 / (ecd * 1E6) * (mtransf / inerFiss);
			
			// Fibre strains are extO + curv·(depth − zgFiss), evaluated at depths 0, dc, d and
			// Altura.
			extCSup = GetExtCSup();
			extSSup = GetExtSSup();
			extSInf = GetExtSInf();
			extCInf = GetExtCInf();
			
			sigmaCSup = GetSigmaCSup();
			// Missing bar layers get zero stress, while their strains are still reported from the
			// profile only when the layer exists.
			if (dadosRect.ArmSupExi) sigmaSSup = GetSigmaSSup(); else sigmaSSup = 0;
			if (dadosRect.ArmInfExi) sigmaSInf = GetSigmaSInf(); else sigmaSInf = 0;
			sigmaCInf = GetSigmaCInf();
			
			// The report is produced before VerifX, so an out-of-range x is still logged; check
			// ImpCalc afterwards.
			AddReg();
			regOut = regOut + reg;
			
			VerifX();
		}
		
		/// <summary>
		/// Uncracked centroid: the concrete rectangle at h/2 plus each bar area weighted by α − 1.
		/// For example, b=0.3, h=0.5, d=0.45, As=0.001, As'=0, α=15 gives 0.0438/0.164 ≈ 0.267 m.
		/// </summary>
		private double GetzgTot()
		{
			double c1 = dadosRect.Altura / 2;
			double a1 = dadosRect.Largura * dadosRect.Altura;
			double c2 = dc;
			double a2 = (coefHomogen - 1) * dadosRect.AreaAcoSup ;
			double c3 = d;
			double a3 = (coefHomogen - 1) * dadosRect.AreaAcoInf ;
			
			return (c1 * a1 + c2 * a2 + c3 * a3)/(a1 + a2 + a3);
		}
		
		/// <summary>
		/// The cubic coefficients for x come from the section geometry and es, and CalcEquCub
		/// solves them. Terms multiplied by Largura − Largura are zero, leaving the width and the
		/// two bar layers.
		/// </summary>
		private double GetX()
		{
			double a = -3 * (d + es);
			double b = - (6 / dadosRect.Largura) * (dadosRect.Altura * (dadosRect.Largura - dadosRect.Largura) * (d + es - 0.5 * dadosRect.Altura) + dadosRect.AreaAcoSup * (coefHomogen - 1) * (d + es - dc) + coefHomogen * dadosRect.AreaAcoInf * es);
			double c = 6 / dadosRect.Largura * (0.5 * Math.Pow(dadosRect.Altura, 2) * (dadosRect.Largura - dadosRect.Largura) * (d + es - 2.0/3 * dadosRect.Altura) + dadosRect.AreaAcoSup * dc * (coefHomogen - 1) * (d + es - dc) + coefHomogen * dadosRect.AreaAcoInf * d * es);
			
			CalcEquCub equCub = new CalcEquCub(1, a, b, c);
			
			double sol;
			// A unique real root is returned as found; its range is checked only later by VerifX.
			if(equCub.SolRealUnica) 
			{sol = equCub.Solucao;}
			else
			{
				double s1 = equCub.Sol1;
				double s2 = equCub.Sol2;
				double s3 = equCub.Sol3;
				
				// Among three real roots, the first in the order s1, s2, s3 that lies strictly
				// inside (0, d) is used; if none does, x is set to 0 and impCalc to true.
				if(s1>0 & s1<d)
				{sol = s1;}
				else if(s2>0 & s2<d)
				{sol = s2;}
				else if(s3>0 & s3<d)
				{sol = s3;}
				else 
				{sol = 0; impCalc = true;}
			}
			
			return sol;
		}
		
		/// <summary>
		/// Cracked centroid: the compressed block b·x at x/2, the top bars with weight α − 1 and
		/// the bottom bars with weight α.
		/// </summary>
		private double GetZgFiss()
		{
			double c1 = x / 2;
			double a1 = dadosRect.Largura * x;
			double c2 = dc;
			double a2 = (coefHomogen - 1) * dadosRect.AreaAcoSup;
			double c3 = d;
			double a3 = coefHomogen * dadosRect.AreaAcoInf;
			
			return (c1 * a1 + c2 * a2 + c3 * a3) / (a1 + a2 + a3);
		}
		
		private double GetAreaBetHom()
		{
			double a1 = dadosRect.Largura * x  ;
			double a2 = (coefHomogen - 1) * dadosRect.AreaAcoSup ;
			double a3 = coefHomogen * dadosRect.AreaAcoInf ;
			
			return a1 + a2 + a3;
		}
		
		/// <summary>
		/// Inertia about zgFiss: the block's own term b·x³/12, its parallel-axis shift, and each
		/// bar layer's weighted area times its squared offset.
		/// </summary>
		private double GetInerFiss()
		{	
			// Viga de Betão
			double vigaBetao = dadosRect.Largura * Math.Pow(x,3) / 12 + dadosRect.Largura * x * Math.Pow(zgFiss-x/2, 2);
	
			// Área de Aço Superior
			double vigaAcoSup = (coefHomogen-1) * dadosRect.AreaAcoSup * Math.Pow(zgFiss-dc, 2);
			
			// Área de Aço Inferior
			double vigaAcoInf = coefHomogen * dadosRect.AreaAcoInf * Math.Pow(d-zgFiss, 2);

			return vigaBetao + vigaAcoSup + vigaAcoInf;
		}
		
		private double GetExtCSup()
		{return extO + curv * (- zgFiss );}
		
		private double GetExtSSup()
		{return extO + curv * (- zgFiss + dc );}
		
		private double GetExtSInf()
		{return extO + curv * (d - zgFiss );}
		
		private double GetExtCInf()
		{return extO + curv * (dadosRect.Altura - zgFiss );}
		
		private double GetSigmaCSup()
		{return ecd * 1E6 * extCSup ;}
		
		/// <summary>
		/// Bar stresses use the steel modulus Es, concrete uses ecd, and both are scaled by 1E6 to
		/// kPa.
		/// </summary>
		private double GetSigmaSSup()
		{return aco.Es * 1E6 * extSSup ;}
		
		private double GetSigmaSInf()
		{return aco.Es * 1E6 * extSInf ;}
		
		/// <summary>
		/// The bottom concrete fibre is taken as cracked and carries no stress.
		/// </summary>
		private double GetSigmaCInf()
		{return 0 ;}
		
		/// <summary>
		/// Flags any x below 0 or deeper than the section height.
		/// </summary>
		private void VerifX()
		{
			if (x<0 | x>dadosRect.Altura ) 
			{ impCalc = true;}
		}
		
		/// <summary>
		/// Report lines go into reg in a fixed order, bar lines only for layers that exist, with
		/// stresses divided by 1000 for MPa.
		/// </summary>
		private void AddReg()
		{
			reg = Registo.AddNextLineText(reg, "d = "+d.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "dc = "+dc.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "N = "+n.ToString("N2")+" kN");
			reg = Registo.AddNextLineText(reg, "M = "+m.ToString("N2")+" kN.m");
			reg = Registo.AddNextLineText(reg, "α = "+coefHomogen.ToString("N2"));
			reg = Registo.AddNextLineText(reg, "Ec = "+ecd.ToString("N2")+" GPa");
			reg = Registo.AddNextLineText(reg, "zg = "+zgTot.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "f = "+f.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "es = "+es.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "x = "+x.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "zg' = "+zgFiss.ToString("N3")+" m");
			reg = Registo.AddNextLineText(reg, "Área de betão homogeneizada = "+areaBetaoHomog.ToString("N4")+" m2");
			reg = Registo.AddNextLineText(reg, "Inércia fissurada = "+inerFiss.ToString("N5")+" m4");
			reg = Registo.AddNextLineText(reg, "Momento transformado = "+mtransf.ToString("N2")+" kN.m");
			reg = Registo.AddNextLineText(reg, "εo = "+extO.ToString("N6")+" m");
			reg = Registo.AddNextLineText(reg, "ψ = "+curv.ToString("E5")+" m-1");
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
