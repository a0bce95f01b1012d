using System;
using System.Drawing;
using System.Windows.Forms;

namespace SARobotDrv
{
    // The dialogs' views, as their templates laid them out: each constructor creates the items that
    // its DoDataExchange names and wires the handlers; each dialog shows its fields when it opens.
    public partial class DCalDataFile
    {
        public DCalDataFile()
        {
            ctl1048 = new Button { Text = "1048" };
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DExternalAxisDrive
    {
        public DExternalAxisDrive()
        {
            ctl1101 = new Button { Text = "1101" };
            ctl1126 = new Button { Text = "1126" };
            ctl1032 = new Button { Text = "1032" };
            ctl1127 = new Button { Text = "1127" };
            ctl1037 = new Button { Text = "1037" };
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DFrameDrive
    {
        public DFrameDrive()
        {
            ctl1016 = new Button { Text = "1016" };
            frameCombo = new ComboBox();
            ctl1032 = new Button { Text = "1032" };
            ctl1070 = new Button { Text = "1070" };
            ctl1034 = new Button { Text = "1034" };
            ctl1037 = new Button { Text = "1037" };
            DataExchange.CreateItems(this, DoDataExchange);
            AddSpin(1049, OnDeltaPosX);
            AddSpin(1051, OnDeltaPosY);
            AddSpin(1053, OnDeltaPosZ);
            AddSpin(1055, OnDeltaPosA);
            AddSpin(1057, OnDeltaPosB);
            AddSpin(1059, OnDeltaPosC);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);

        // A spin beside an edit box; as a dialog spin's delta, up gives the handler -1 and down +1.
        private void AddSpin(int id, Action<int> onDelta)
        {
            Control edit = Controls[id.ToString()];
            var spin = new NumericUpDown { Minimum = -1, Maximum = 1, Width = 18, Location = new Point(edit.Right + 2, edit.Top) };
            spin.ValueChanged += delegate
            {
                int delta = -(int)spin.Value;
                if (delta != 0)
                {
                    spin.Value = 0;
                    onDelta(delta);
                }
            };
            Controls.Add(spin);
        }
    }

    public partial class DJointDrive
    {
        public DJointDrive()
        {
            ctl1016 = new Button { Text = "1016" };
            ctl1031 = new Button { Text = "1031" };
            ctl1032 = new Button { Text = "1032" };
            ctl1045 = new Button { Text = "1045" };
            ctl1037 = new Button { Text = "1037" };
            ctl1034 = new Button { Text = "1034" };
            ctl1070 = new Button { Text = "1070" };
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DJointSetNames
    {
        public DJointSetNames()
        {
            ctl1024 = new Button { Text = "1024" };
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DKinematics
    {
        public DKinematics()
        {
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DLogonSAMachine
    {
        public DLogonSAMachine()
        {
            browseTree = new SABrowseTree();
            ctl1004 = new ComboBox();
            DataExchange.CreateItems(this, DoDataExchange);
            browseTree.AfterSelect += delegate { OnTreeSelChanged(); };
            Load += delegate
            {
                UpdateData(false);
                RefreshTree();
            };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DManageJtSets
    {
        public DManageJtSets()
        {
            ctl1024 = new Button { Text = "1024" };
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DRobotPrograms
    {
        public DRobotPrograms()
        {
            ctl1035 = new Button { Text = "1035" };
            ctl1016 = new Button { Text = "1016" };
            ctl1041 = new Button { Text = "1041" };
            DataExchange.CreateItems(this, DoDataExchange);
            Load += delegate { UpdateData(false); };
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }

    public partial class DRobotTCP
    {
        public DRobotTCP()
        {
            var clear = new Button { Text = "Clear" };
            clear.Click += delegate { OnClearNewTCP(); };
            DataExchange.CreateItems(this, DoDataExchange, clear);
        }

        public bool UpdateData(bool saveAndValidate) => DataExchange.UpdateData(this, DoDataExchange, saveAndValidate);
    }
}
