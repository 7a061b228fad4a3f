/*
 * Exercises the mode group boxes and three-line command buttons the way a user would. Each test
 * hosts the controls on a shown form and finds an inner radio button or button by its text. It
 * then clicks that control and checks that the outer control raised its own event exactly once
 * and, for mode choices, updated its mode property.
 */
using System.Linq;
using System.Windows.Forms;
using CyveLin;
using DaltaZa;
using Xunit;

namespace PELDAFEN.Tests
{
    public class CommandControlTests
    {
        /// <summary>
        /// Shows the form so the hosted controls are visible and enabled, which PerformClick needs
        /// before it raises Click; each test disposes the returned form with using.
        /// </summary>
        static Form Host(params Control[] controls)
        {
            var form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            return form;
        }

        /// <summary>
        /// Searches nested controls depth-first and returns the first control of type T whose Text
        /// matches exactly, or null when none does.
        /// </summary>
        static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && c.Text == text) return (T)c;
                T inner = Find<T>(c, text);
                if (inner != null) return inner;
            }
            return null;
        }

        [Fact]
        public void ModeChoicesRaiseTheirEventsWithTheChosenValue()
        {
            var adc = new Gbx_L0e_ADCset6804();
            var source = new Gbx_L0e_Isource6804();
            using (Host(adc, source))
            {
                int adcClicks = 0, sourceClicks = 0;
                adc.ADCModeClick += (s, e) => adcClicks++;
                source.ISourceClick += (s, e) => sourceClicks++;

                // Each control gets one click, so each counter must end at exactly one.
                Find<RadioButton>(adc, "FILTERED 26Hz").PerformClick();
                Find<RadioButton>(source, "PULL-UP").PerformClick();

                Assert.Equal(1, adcClicks);
                Assert.Equal(TALTENO_Lv0_Device.EADCMode.Filtered, adc.ADCModeEnum);
                Assert.Equal(1, sourceClicks);
                Assert.Equal(TALTENO_Lv0_Device.EISource.PullUp, source.ISourceEnum);
            }
        }

        [Fact]
        public void ThreeLineButtonsPassTheirClicksOn()
        {
            var single = new Btn_L2e_CmdSingle1Title3Line { BtnCmdTextString = "START AUX" };
            var dual = new Btn_L2e_CmdDual1Title3Line { BtnCmdLeftTextString = "B", BtnCmdRightTextString = "A" };
            using (Host(single, dual))
            {
                string clicked = "";
                single.BtnCmdClick += (s, e) => clicked += "cmd";
                dual.BtnCmdLeftClick += (s, e) => clicked += "left";
                dual.BtnCmdRightClick += (s, e) => clicked += "right";

                // The clicks go in the order command, left, right, so the joined string also shows
                // that each event fired once and went to the right handler.
                Find<Button>(single, "START AUX").PerformClick();
                Find<Button>(dual, "B").PerformClick();
                Find<Button>(dual, "A").PerformClick();
                Assert.Equal("cmdleftright", clicked);
                Assert.Equal(68, single.Height);
            }
        }
    }
}
