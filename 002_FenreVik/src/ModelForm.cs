using Common.tool;
using FenreVik.tool;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FenreVik
{
    /// <summary>
    /// 选择产品型号
    /// </summary>
    public partial class ModelForm : Form
    {
        /// <summary>
        /// The SensorType2Dic names in the order SensorCbox lists them; the box shows them in the
        /// current language.
        /// </summary>
        private List<string> sensorNames = Constant.SensorType2Dic.Keys.ToList();

        public ModelForm()
        {
            InitializeComponent();

            Utils.BindComboboxFromArr(ModelCbox, Constant.ModeDic.Keys.ToArray());
            var resources = new ComponentResourceManager(typeof(ModelForm));
            foreach (var name in sensorNames)
            {
                SensorCbox.Items.Add(resources.GetString("SensorType" + Constant.SensorType2Dic[name]) ?? name);
            }
            SensorCbox.SelectedIndex = 0;
            ModelCbox.SelectedIndex = 0;
        }

        /// <summary>
        /// By name: the ids are neither contiguous nor in list order.
        /// </summary>
        private int? SelectedModelId()
        {
            return Utils.GetDicValue(Constant.ModeDic, ModelCbox.Text);
        }

        /// <summary>
        /// Only models 3 and 5 carry the meters, so only they ask for a sensor type.
        /// </summary>
        private void ModelCbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int? modelId = SelectedModelId();
            SensorLbl.Visible = SensorCbox.Visible = modelId == 3 || modelId == 5;
        }

        /// <summary>
        /// Writes both keys MainForm's ctor reads; models without meters store -1.
        /// </summary>
        private void SaveModel()
        {
            int modelId = (int)SelectedModelId();
            int sersorTypeId = -1;
            if (modelId == 3 || modelId == 5)
                sersorTypeId = Constant.SensorType2Dic[sensorNames[SensorCbox.SelectedIndex]];

            ConfigHelper.WriteSetting("modelId", modelId.ToString());
            ConfigHelper.WriteSetting("sersorTypeId", sersorTypeId.ToString());
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            SaveModel();
            // Modal, owned by this form: MainForm_Load hides this form. After BackToModelForm this
            // form runs inside the old MainForm's ShowDialog, and the old MainForm's Close ends the
            // process, so the new MainForm must keep its own loop rather than return at once.
            new MainForm().ShowDialog(this);
        }
    }
}
