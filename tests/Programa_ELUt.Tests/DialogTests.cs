/*
 * Opens two dialogs on their own, without the main window: the element data form, whose edits must
 * reach DadosElem only through OK and then survive a save and reload of the project XML, and the
 * stress chart form, whose series get one point per integer step of the force. Each form is shown
 * and Application.DoEvents pumps the message loop before its controls are used.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Programa_ELUt.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Fills every field but presses no button, leaving OK or Cancel to the caller;
        /// Controls[name] finds direct children only, so these fields must sit on the form itself,
        /// not inside a panel.
        /// </summary>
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
            // The whole element is built from defaults because the file holds the full Elemento;
            // only its DadosElem is read back, so the other parts just have to serialize.
            var elem = new Elemento(dados, TipoDeSeccao.Rect, dadosRect, new DadosT(), "C30/37", betao, "A400", aco,
                Solicitacao.FS, esforcos, parametros, new PropInicBetao(betao, aco, 28, "N"),
                new PropBetaoT(betao, aco, parametros, 28, 80), new PropBetaoInf(betao, aco, parametros, 28, 25550),
                new PropFend("XC1"), new PropDef(Solicitacao.FS, esforcos));
            // A fresh temporary file, deleted once read, so runs do not share it.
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
            // Only the day is compared, so any time part is ignored.
            Assert.Equal(new DateTime(2025, 3, 14), lido.Data.Date);
        }

        [Fact]
        public void CancelLeavesElementDataUnchanged()
        {
            var dados = new DadosElem();
            // Taken before the form edits anything, so Cancel must leave it exactly as it was.
            DateTime data = dados.Data;
            var form = ShowDadosElem(dados);
            ((Button)form.Controls["btCancelar"]).PerformClick();

            Assert.False(form.Alterado);
            // The new-element defaults are still there although every text box was changed before
            // Cancel.
            Assert.Equal("Novo elemento", dados.Elemento);
            Assert.Equal("-", dados.Projecto);
            Assert.Equal("-", dados.Empresa);
            Assert.Equal("-", dados.Autor);
            Assert.Equal("-", dados.Dono);
            Assert.Equal("-", dados.Local);
            Assert.Equal(data, dados.Data);
        }

        // The chart dialog for a rectangular section, with the arrays CreateArrayTens makes for
        // the given forces, as btGrafTens_Click builds it.
        static Chart ShowGrafTens(Solicitacao solicitacao, double n, double m)
        {
            var dadosRect = new DadosRect();
            var betao = new Betao(RC.Concrete.GetConcrete("C30/37"), "C30/37");
            var aco = new Aco(RC.Steel.GetSteel("A400"), "A400");
            var esforcos = new Esforcos { NCombCar = n, MCombCar = m };
            var parametros = new Parametros(TipoDeSeccao.Rect, dadosRect);
            // The forces are passed as whole numbers, and the modular ratio is Es/Ecm, as Alfa in
            // CalculoTests.
            var loop = new CreateArrayTens(Convert.ToInt32(n), Convert.ToInt32(m), solicitacao, dadosRect, betao, aco,
                esforcos, parametros, aco.Es / betao.Ecm);
            var form = new FormGrafTens(loop.ArrayTensN, loop.ArrayTensM, solicitacao, dadosRect, esforcos, TipoDeSeccao.Rect);
            form.Show();
            Application.DoEvents();
            // Find with true searches nested containers too, so the chart's parent does not
            // matter.
            var chart = (Chart)form.Controls.Find("Chart", true)[0];
            // Closed once shown, as the other dialogs are, so no window stays open for later tests.
            form.Close();
            return chart;
        }

        [Fact]
        public void BendingChartHasOnePointPerMomentStep()
        {
            Chart chart = ShowGrafTens(Solicitacao.FS, 0, 40);

            Assert.Equal(5, chart.Series.Count);
            // M = 40 gives 40 points in each series, with X running from 1 to 40, one per step.
            Assert.All(chart.Series, s => Assert.Equal(40, s.Points.Count));
            Assert.Equal(1, chart.Series[0].Points[0].XValue);
            Assert.Equal(40, chart.Series[0].Points[39].XValue);
        }

        [Fact]
        public void AxialCompressionChartHasOnePointPerForceStep()
        {
            Chart chart = ShowGrafTens(Solicitacao.EAcomp, -120, 0);

            Assert.Equal(5, chart.Series.Count);
            Assert.All(chart.Series, s => Assert.Equal(120, s.Points.Count));
            // N = −120 still gives X up to 120: the axis counts the magnitude, not the signed
            // force.
            Assert.Equal(120, chart.Series[0].Points[119].XValue);
        }
    }
}
