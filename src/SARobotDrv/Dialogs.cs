/*
 * Binds the robot driver's dialog forms to their controls and fields by numeric control id, and
 * keeps a few of them in step with the robot. Each form's DoDataExchange pairs an id with a value
 * field through dx.Text, with a control member through dx.Control, or with a combo's selected
 * index through dx.CBIndex, and the handlers move data through that map by calling UpdateData. The
 * frame-drive spin handlers nudge one coordinate by a step. The external-axis and TCP dialogs fill
 * their fields from a joint vector or from KukaRobot's static tool-frame values. The logon dialog
 * copies the browse tree's selection into a one-entry combo, using WindowEnable to toggle the
 * combo's Enabled flag.
 */
using System;
using System.Windows.Forms;
using static NativeUtilities;

namespace SARobotDrv
{
    // Enables and disables windows
    public static class WindowEnable
    {
        /// <summary>
        /// UpdateMachineSelection calls this to grey out the machine combo when the tree has no
        /// selection.
        /// </summary>
        public static void Disable(Control wnd)
        {
            wnd.Enabled = false;
        }

        public static void Enable(Control wnd)
        {
            wnd.Enabled = true;
        }
    }

    public partial class DCalDataFile : Form
    {
        private Control ctl1048;

        protected void DoDataExchange(DataExchange dx)
        {
            dx.Control(1048, ctl1048);
        }
    }

    public partial class DExternalAxisDrive : Form
    {
        // External axis values
        private double axis1;
        private double axis2;
        private double axis3;
        private double axis4;
        private double axis5;
        private double axis6;
        private uint axisSetting;

        private Control ctl1101;
        private Control ctl1126;
        private Control ctl1032;
        private Control ctl1127;
        private Control ctl1037;

        /// <summary>
        /// The axis ids run from 1103 to 1113 in steps of two, one for each field from axis1 to
        /// axis6, and axisSetting is exchanged with id 1128 as an unsigned value.
        /// </summary>
        protected void DoDataExchange(DataExchange dx)
        {
            dx.Text(1103, ref axis1);
            dx.Text(1105, ref axis2);
            dx.Text(1107, ref axis3);
            dx.Text(1109, ref axis4);
            dx.Text(1111, ref axis5);
            dx.Text(1113, ref axis6);
            dx.Text(1128, ref axisSetting);
            dx.Control(1101, ctl1101);
            dx.Control(1126, ctl1126);
            dx.Control(1032, ctl1032);
            dx.Control(1127, ctl1127);
            dx.Control(1037, ctl1037);
        }

        // Shows the given joint values
        public void SetJoints(GenVec jts)
        {
            // Reads indices 0 through 5 of jts, so the vector must carry at least six values; each
            // one passes through AdjustDoubleForRounding before it is stored.
            axis1 = AdjustDoubleForRounding(jts[0]);
            axis2 = AdjustDoubleForRounding(jts[1]);
            axis3 = AdjustDoubleForRounding(jts[2]);
            axis4 = AdjustDoubleForRounding(jts[3]);
            axis5 = AdjustDoubleForRounding(jts[4]);
            axis6 = AdjustDoubleForRounding(jts[5]);
            // Only the six axis fields change here, so axisSetting keeps its previous value when
            // the fields are shown.
            UpdateData(false);
        }
    }

    public partial class DFrameDrive : Form
    {
        // Position (inches) and orientation (degrees)
        private double x;
        private double y;
        private double z;
        private double a;
        private double b;
        private double c;
        // Step sizes for the spin buttons
        private double linearStep;
        private double angularStep;

        private Control ctl1016;
        private ComboBox frameCombo;
        private int frameIndex;
        private Control ctl1032;
        private Control ctl1070;
        private Control ctl1034;
        private Control ctl1037;

        protected void DoDataExchange(DataExchange dx)
        {
            dx.Text(1049, ref x);
            dx.Text(1051, ref y);
            dx.Text(1053, ref z);
            dx.Text(1055, ref a);
            dx.Text(1057, ref b);
            dx.Text(1059, ref c);
            // The linear step is bound to id 1062 and the angular step to 1061, the reverse of the
            // field order, so keep these pairings when editing the dialog layout.
            dx.Text(1062, ref linearStep);
            dx.Text(1061, ref angularStep);
            dx.Control(1016, ctl1016);
            dx.Control(1031, frameCombo);
            // frameCombo and frameIndex share id 1031: one exchange binds the combo member, and
            // the other binds its selected index.
            dx.CBIndex(1031, ref frameIndex);
            dx.Control(1032, ctl1032);
            dx.Control(1070, ctl1070);
            dx.Control(1034, ctl1034);
            dx.Control(1037, ctl1037);
        }

        /// <summary>
        /// Each spin handler places its change between UpdateData(true) and UpdateData(false), so
        /// it works on the fields after the first exchange and the second exchange shows the
        /// result. The value moves opposite to delta: with linearStep 0.5, delta 1 lowers x by 0.5
        /// and delta -2 raises it by 1.0.
        /// </summary>
        private void OnDeltaPosX(int delta)
        {
            UpdateData(true);
            x -= delta * linearStep;
            UpdateData(false);
        }

        private void OnDeltaPosY(int delta)
        {
            UpdateData(true);
            y -= delta * linearStep;
            UpdateData(false);
        }

        private void OnDeltaPosZ(int delta)
        {
            UpdateData(true);
            z -= delta * linearStep;
            UpdateData(false);
        }

        /// <summary>
        /// The A, B and C handlers use angularStep instead of linearStep; with angularStep 5, delta
        /// 3 lowers a by 15.
        /// </summary>
        private void OnDeltaPosA(int delta)
        {
            UpdateData(true);
            a -= delta * angularStep;
            UpdateData(false);
        }

        private void OnDeltaPosB(int delta)
        {
            UpdateData(true);
            b -= delta * angularStep;
            UpdateData(false);
        }

        private void OnDeltaPosC(int delta)
        {
            UpdateData(true);
            c -= delta * angularStep;
            UpdateData(false);
        }
    }

    public partial class DJointDrive : Form
    {
        private double joint1;
        private double joint2;
        private double joint3;
        private double joint4;
        private double joint5;
        private double joint6;
        private double jointStep;

        private Control ctl1016;
        private Control ctl1031;
        private Control ctl1032;
        private Control ctl1045;
        private Control ctl1037;
        private Control ctl1034;
        private Control ctl1070;

        /// <summary>
        /// Joints 1 to 6 map to the consecutive ids 1000 to 1005, and the step maps to 1015.
        /// </summary>
        protected void DoDataExchange(DataExchange dx)
        {
            dx.Text(1000, ref joint1);
            dx.Text(1001, ref joint2);
            dx.Text(1002, ref joint3);
            dx.Text(1003, ref joint4);
            dx.Text(1004, ref joint5);
            dx.Text(1005, ref joint6);
            dx.Text(1015, ref jointStep);
            dx.Control(1016, ctl1016);
            dx.Control(1031, ctl1031);
            dx.Control(1032, ctl1032);
            dx.Control(1045, ctl1045);
            dx.Control(1037, ctl1037);
            dx.Control(1034, ctl1034);
            dx.Control(1070, ctl1070);
        }
    }

    public partial class DJointSetNames : Form
    {
        private Control ctl1024;
        private string setName;

        protected void DoDataExchange(DataExchange dx)
        {
            dx.Control(1024, ctl1024);
            dx.Text(1025, ref setName);
        }
    }

    public partial class DKinematics : Form
    {
        // Control ids of the kinematics values, in the order of the values
        private static readonly int[] valueIds =
        {
            1085, 1086, 1087, 1088, 1089, 1090,
            1091, 1092, 1093, 1094, 1095, 1096,
            1110, 1112, 1114, 1116, 1118, 1120,
            1098, 1099, 1102, 1104, 1106, 1108
        };

        // One value for each id in valueIds
        private double[] values = new double[valueIds.Length];

        /// <summary>
        /// Walks valueIds and values together by index, so the i-th id exchanges with values[i],
        /// and reordering valueIds changes which control each slot maps to. Passing values[i] by
        /// ref lets the exchange write straight into the array element.
        /// </summary>
        protected void DoDataExchange(DataExchange dx)
        {
            for (int i = 0; i < valueIds.Length; i++)
            {
                dx.Text(valueIds[i], ref values[i]);
            }
        }
    }

    public partial class DLogonSAMachine : Form
    {
        private SABrowseTree browseTree;
        private ComboBox ctl1004;
        private int selIndex;

        protected void DoDataExchange(DataExchange dx)
        {
            // The browse tree is bound as id 1071; RefreshTree and the selection handler both
            // reach the tree through this member.
            dx.Control(1071, browseTree);
            dx.Control(1004, ctl1004);
            dx.CBIndex(1004, ref selIndex);
        }

        private void RefreshTree()
        {
            browseTree.Reload();
        }

        /// <summary>
        /// Every change of tree selection rebuilds the machine combo from scratch.
        /// </summary>
        private void OnTreeSelChanged()
        {
            UpdateMachineSelection();
        }

        // The machine combo lists the selected instance and selects it; with none it is emptied and disabled.
        private void UpdateMachineSelection()
        {
            // Clearing first keeps the combo at one entry at most, so the Add below returns index
            // 0 and the selection always points at the current tree node's text.
            ctl1004.Items.Clear();
            // With no tree node selected, the combo is left empty and disabled, and the method
            // returns before adding anything.
            if (browseTree.SelectedNode == null)
            {
                WindowEnable.Disable(ctl1004);
                return;
            }
            ctl1004.SelectedIndex = ctl1004.Items.Add(browseTree.SelectedNode.Text);
            WindowEnable.Enable(ctl1004);
        }
    }

    public partial class DManageJtSets : Form
    {
        private Control ctl1024;

        protected void DoDataExchange(DataExchange dx)
        {
            dx.Control(1024, ctl1024);
        }
    }

    public partial class DRobotPrograms : Form
    {
        private Control ctl1035;
        private Control ctl1016;
        private Control ctl1041;

        protected void DoDataExchange(DataExchange dx)
        {
            dx.Control(1035, ctl1035);
            dx.Control(1016, ctl1016);
            dx.Control(1041, ctl1041);
        }
    }

    public partial class DRobotTCP : Form
    {
        // Current tool frame
        private double curX;
        private double curY;
        private double curZ;
        private double curA;
        private double curB;
        private double curC;
        // New tool frame
        private double newX;
        private double newY;
        private double newZ;
        private double newA;
        private double newB;
        private double newC;

        protected void DoDataExchange(DataExchange dx)
        {
            // The current frame uses ids 1086 to 1091 in order. The new frame uses ids 1049 to
            // 1059 in steps of two, the same ids that DFrameDrive binds to x through c.
            dx.Text(1086, ref curX);
            dx.Text(1087, ref curY);
            dx.Text(1088, ref curZ);
            dx.Text(1089, ref curA);
            dx.Text(1090, ref curB);
            dx.Text(1091, ref curC);
            dx.Text(1049, ref newX);
            dx.Text(1051, ref newY);
            dx.Text(1053, ref newZ);
            dx.Text(1055, ref newA);
            dx.Text(1057, ref newB);
            dx.Text(1059, ref newC);
        }

        /// <summary>
        /// base.OnLoad runs first, then LoadCurrentTCP. The copy into the new frame must follow the
        /// load, or the new frame would take the fields' earlier values. UpdateData(false) comes
        /// last so both frames are shown together.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadCurrentTCP();
            // Start the new frame out as the current one
            newX = curX;
            newY = curY;
            newZ = curZ;
            newA = curA;
            newB = curB;
            newC = curC;
            UpdateData(false);
        }

        // Fills the current frame from the robot's tool frame (inches, degrees).
        private void LoadCurrentTCP()
        {
            Vector pos, rot;
            // The values come from KukaRobot's static fields set by its last
            // OnTCPInFlangeFrameUpdate, with the position already divided by 25.4 into inches.
            // Before any such update, those fields still hold 0.0, so the dialog shows a zero
            // frame.
            KukaRobot.GetTCPInFlangeFrame(out pos, out rot);
            curX = pos.x;
            curY = pos.y;
            curZ = pos.z;
            curA = rot.x;
            curB = rot.y;
            curC = rot.z;
        }

        /// <summary>
        /// Zeroes only the new frame; the current-frame fields keep what LoadCurrentTCP read.
        /// </summary>
        private void OnClearNewTCP()
        {
            newX = 0.0;
            newY = 0.0;
            newZ = 0.0;
            newA = 0.0;
            newB = 0.0;
            newC = 0.0;
            UpdateData(false);
        }
    }
}
