using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Programa_ELUt.Tests
{
    public class DialogTests
    {
        static FormDadosElem ShowDadosElem(DadosElem dados)
        {
            var form = new FormDadosElem(dados);
            form.Show();
            Application.DoEvents();
            form.Controls["tbElemento"].Text = "Viga V1";
            form.Controls["tbProjecto"].Text = "Edifício A";
            form.Controls["tbEmpresa"].Text = "Empresa B";
            form.Controls["tbAutor"].Text = "J. Silva";
            form.Controls["tbDono"].Text = "Município C";
            form.Controls["tbLocal"].Text = "Lisboa";
            ((DateTimePicker)form.Controls["dtpData"]).Value = new DateTime(2025, 3, 14);
            return form;
        }

        [Fact]
        public void ElementDataEditedWithOkSurvivesTheProjectFile()
        {
            var dados = new DadosElem();
            var form = ShowDadosElem(dados);
            ((Button)form.Controls["btOK"]).PerformClick();

            Assert.True(form.Alterado);

            var dadosRect = new DadosRect();
            var betao = new Betao(RC.Concrete.GetConcrete("C30/37"), "C30/37");
            var aco = new Aco(RC.Steel.GetSteel("A400"), "A400");
            var esforcos = new Esforcos();
            var parametros = new Parametros(TipoDeSeccao.Rect, dadosRect);
            var elem = new Elemento(dados, TipoDeSeccao.Rect, dadosRect, new DadosT(), "C30/37", betao, "A400", aco,
                Solicitacao.FS, esforcos, parametros, new PropInicBetao(betao, aco, 28, "N"),
                new PropBetaoT(betao, aco, parametros, 28, 80), new PropBetaoInf(betao, aco, parametros, 28, 25550),
                new PropFend("XC1"), new PropDef(Solicitacao.FS, esforcos));
            string path = Path.GetTempFileName();
            Serializar<Elemento>.GravarXML(elem, path);
            DadosElem lido = Serializar<Elemento>.LerXML(path).DadosElem;
            File.Delete(path);

            Assert.Equal("Viga V1", lido.Elemento);
            Assert.Equal("Edifício A", lido.Projecto);
            Assert.Equal("Empresa B", lido.Empresa);
            Assert.Equal("J. Silva", lido.Autor);
            Assert.Equal("Município C", lido.Dono);
            Assert.Equal("Lisboa", lido.Local);
            Assert.Equal(new DateTime(2025, 3, 14), lido.Data.Date);
        }

        [Fact]
        public void CancelLeavesElementDataUnchanged()
        {
            var dados = new DadosElem();
            DateTime data = dados.Data;
            var form = ShowDadosElem(dados);
            ((Button)form.Controls["btCancelar"]).PerformClick();

            Assert.False(form.Alterado);
            Assert.Equal("Novo elemento", dados.Elemento);
            Assert.Equal("-", dados.Projecto);
            Assert.Equal("-", dados.Empresa);
            Assert.Equal("-", dados.Autor);
            Assert.Equal("-", dados.Dono);
            Assert.Equal("-", dados.Local);
            Assert.Equal(data, dados.Data);
        }
    }
}
