/*
 * Runs the deflection check for one section. A constructor takes a DadosRect or DadosT data set
 * plus materials, efforts and time-dependent properties, and builds a Deform from them. It then
 * compares the resulting deflections with the limits in PropDef and writes the outcome into the
 * shared Verificacoes object. Deform also receives regDef by reference, and whatever text it
 * leaves there is copied into the Registo. Both constructors follow the same order: Deform, then
 * VerifDeformacao, then ActReg.
 */
using System;
using RC;

namespace Programa_ELUt
{
    //FUNCIONALIDADES: representar as deformações entre outros parametros
    public class VerifDef
    {
        private Solicitacao solicitacao;
        private DadosRect dadosRect;
        private DadosT dadosT;
        private TipoDeSeccao tipoDeSeccao;
        private Betao betao;
        private Aco aco;
        private Esforcos esforcos;
        private PropDef propDef;
        private PropBetaoT propBetaoTc;
        private PropBetaoInf propBetaoInf;
        private Tensoes tensoes;
        /// <summary>
        /// Result object supplied by the caller; VerifDeformacao sets its FlTot and FlPost flags,
        /// so the caller sees the outcome through its own reference too.
        /// </summary>
        private Verificacoes verif;
        private VerifSec verifSec;
        private Deform deform;
        private Registo registo;
        /// <summary>
        /// Stays null unless Deform assigns it through the ref argument; ActReg copies it into
        /// registo.
        /// </summary>
        private String regDef;
        public VerifDef(Solicitacao solicIn,
                        DadosRect dadRectIn,
                        TipoDeSeccao tipoSecIn,
                        Betao betIn,
                        Aco acoIn,
                        Esforcos esforcIn,
                        PropBetaoT propBetaoTcIn,
                        PropBetaoInf propBetaoInfIn, 
                        PropDef propDefIn, 
                        Tensoes tensIn,
                        Verificacoes verifIn, 
                        VerifSec verSecIn,
                        Registo regIn)
        {
            solicitacao = solicIn;
            dadosRect = dadRectIn;
            tipoDeSeccao = tipoSecIn;
            betao = betIn;
            aco = acoIn;
            esforcos = esforcIn;
            propDef = propDefIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            tensoes = tensIn;
            verif = verifIn;
            verifSec = verSecIn;
            registo = regIn;
            // VerifDeformacao reads FlechaTotal and FlechaDif right after this call, and no other
            // method is called on deform in between.
            deform = new Deform(dadosRect,
                                tipoDeSeccao, 
                                betao,
                                aco, 
                                solicitacao, 
                                esforcos,
                                propBetaoTc,
                                propBetaoInf,
                                propDef,
                                ref regDef,
                                verifSec);
            VerifDeformacao();
            // Runs last so that it copies whatever Deform left in regDef.
            ActReg();
        }
        /// <summary>
        /// Same steps as the other constructor, with DadosT in place of DadosRect; dadosRect stays
        /// null here, just as dadosT does in the first constructor.
        /// </summary>
        public VerifDef(Solicitacao solicIn,
                        DadosT dadTIn,
                        TipoDeSeccao tipoSecIn,
                        Betao betIn,
                        Aco acoIn,
                        Esforcos esforcIn,
                        PropBetaoT propBetaoTcIn,
                        PropBetaoInf propBetaoInfIn,
                        PropDef propDefIn,
                        Tensoes tensIn,
                        Verificacoes verifIn,
                        VerifSec verSecIn,
                        Registo regIn)
        {
            solicitacao = solicIn;
            dadosT = dadTIn;
            tipoDeSeccao = tipoSecIn;
            betao = betIn;
            aco = acoIn;
            esforcos = esforcIn;
            propDef = propDefIn;
            propBetaoTc = propBetaoTcIn;
            propBetaoInf = propBetaoInfIn;
            tensoes = tensIn;
            verif = verifIn;
            verifSec = verSecIn;
            registo = regIn;
            verif = verifIn;
            deform = new Deform(dadosT,
                                tipoDeSeccao, 
                                betao,
                                aco, 
                                solicitacao, 
                                esforcos, 
                                propBetaoTc,
                                propBetaoInf,
                                propDef,
                                ref regDef,
                                verifSec);
            VerifDeformacao();
            ActReg();
        }

        /// <summary>
        /// Overwrites registo.RegDef even when regDef is null.
        /// </summary>
        private void ActReg()
        {
            registo.RegDef = regDef;
        }

        /// <summary>
        /// Writes pass/fail flags instead of returning a value, so callers read the result from
        /// Verif.
        /// </summary>
        private void VerifDeformacao()
        {
            // The total deflection limit is the one chosen in FormParam (span/250 by default). The
            // test is strict, so a deflection equal to the limit fails.
            double fLimite = propDef.FlTotMax;
            if (deform.FlechaTotal < fLimite)
            {
                verif.FlTot = true;
            }
            else
            {
                verif.FlTot = false;
            }

            // When CarDif is false, FlPost is not touched and keeps whatever value the
            // Verificacoes object already held.
            if (propDef.CarDif)
            {
                // The limit chosen in FormParam (span/500 by default).
                double fLimitPos = propDef.FlDifMax;
                if (deform.FlechaDif < fLimitPos)
                {
                    verif.FlPost = true;
                }
                else
                {
                    verif.FlPost = false;
                }             
            }
        }

        /// <summary>
        /// Gives access to the Deform built by the constructor so its deflection values can be
        /// read; assigning a new one does not rerun the check or change Verif.
        /// </summary>
        public Deform Deform
        {
            get
            { return deform; }
            set
            { deform = value; }
        }
        public Verificacoes Verif
        {
            get
            {
                return verif;
            }
            set
            {
                verif = value;
            }
        }

    }
}
