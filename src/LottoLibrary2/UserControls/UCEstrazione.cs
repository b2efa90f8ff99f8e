using System;
using System.Linq;
using System.Windows.Forms;

namespace LottoLibrary2.UserControls
{
    /// <summary>
    /// Picks one draw of the archive from a drop-down of the draws' dates.
    /// </summary>
    public class UCEstrazione : UserControl
    {
        private ComboBox comboBoxEstrazioni = new ComboBox();
        private ToolTip toolTip = new ToolTip();

        public UCEstrazione()
        {
            comboBoxEstrazioni.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEstrazioni.Dock = DockStyle.Fill;
            Controls.Add(comboBoxEstrazioni);
        }

        /// <summary>
        /// The 1-based index of the chosen draw.
        /// </summary>
        public int IndiceEstrazione
        {
            get { return comboBoxEstrazioni.SelectedIndex + 1; }
        }

        /// <summary>
        /// Lists the archive's draws and selects draw indice, kept inside the archive.
        /// </summary>
        public void Inizializza(ArchivioEstrazioni archivio, int indice, string titolo)
        {
            comboBoxEstrazioni.Items.Clear();
            comboBoxEstrazioni.Items.AddRange(Enumerable.Range(1, archivio.NumeroEstrazioni).Select(i => (object)archivio.OttieniEstrazione(i).Data.ToShortDateString()).ToArray());
            comboBoxEstrazioni.SelectedIndex = Math.Min(Math.Max(indice, 1), archivio.NumeroEstrazioni) - 1;
            toolTip.SetToolTip(comboBoxEstrazioni, titolo);
        }
    }
}
