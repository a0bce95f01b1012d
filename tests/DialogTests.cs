/*
 * Checks the driver's dialogs through their items, which DataExchange names by their ids. Each
 * dialog must open with every named item visible and no two controls overlapping. A failed save
 * must stop at the bad item and leave its message there. The other tests trace combo indexes,
 * rounded joints, frame spins, the TCP frames and the logon tree. Most tests open a dialog with
 * Show, so its fields reach its items, and dispose it afterwards; two call KukaRobotTests.Join,
 * whose controller supplies DRobotTCP's tool frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SARobotDrv;
using Xunit;

public class DialogTests
{
    // The ids that each dialog's DoDataExchange names
    static readonly Dictionary<Type, int[]> itemIds = new Dictionary<Type, int[]>
    {
        [typeof(DCalDataFile)] = new[] { 1048 },
        [typeof(DExternalAxisDrive)] = new[] { 1103, 1105, 1107, 1109, 1111, 1113, 1128, 1101, 1126, 1032, 1127, 1037 },
        [typeof(DFrameDrive)] = new[] { 1049, 1051, 1053, 1055, 1057, 1059, 1062, 1061, 1016, 1031, 1032, 1070, 1034, 1037 },
        [typeof(DJointDrive)] = new[] { 1000, 1001, 1002, 1003, 1004, 1005, 1015, 1016, 1031, 1032, 1045, 1037, 1034, 1070 },
        [typeof(DJointSetNames)] = new[] { 1024, 1025 },
        [typeof(DKinematics)] = new[] { 1085, 1086, 1087, 1088, 1089, 1090, 1091, 1092, 1093, 1094, 1095, 1096,
                                        1110, 1112, 1114, 1116, 1118, 1120, 1098, 1099, 1102, 1104, 1106, 1108 },
        [typeof(DLogonSAMachine)] = new[] { 1071, 1004 },
        [typeof(DManageJtSets)] = new[] { 1024 },
        [typeof(DRobotPrograms)] = new[] { 1035, 1016, 1041 },
        [typeof(DRobotTCP)] = new[] { 1086, 1087, 1088, 1089, 1090, 1091, 1049, 1051, 1053, 1055, 1057, 1059 },
    };

    /// <summary>
    /// Show raises Load, which most dialog constructors hook to UpdateData(false), so the returned
    /// dialog already shows its fields.
    /// </summary>
    static T Open<T>() where T : Form, new()
    {
        var dialog = new T();
        dialog.Show();
        return dialog;
    }

    static Control Item(Form dialog, int id) => dialog.Controls[id.ToString()];

    static string[] Texts(Form dialog, params int[] ids) => ids.Select(id => Item(dialog, id).Text).ToArray();

    [Fact]
    public void EveryDialogOpensWithAnItemForEachIdShowingItsField()
    {
        KukaRobotTests.Join();  // a tool frame of zeros for DRobotTCP
        foreach (var dialogIds in itemIds)
        {
            using (var dialog = (Form)Activator.CreateInstance(dialogIds.Key))
            {
                dialog.Show();
                foreach (int id in dialogIds.Value)
                {
                    Control item = Item(dialog, id);
                    Assert.True(item != null && item.Visible, dialogIds.Key.Name + " " + id);
                    if (item is TextBox)
                    {
                        Assert.Equal(id == 1025 ? "" : "0", item.Text);
                    }
                }
                var controls = dialog.Controls.Cast<Control>().ToList();
                // Rectangles that only touch do not intersect, and the check covers every control,
                // spins and extras included, so a layout change that stacks two items fails here.
                Assert.DoesNotContain(controls, a => controls.Any(b => a != b && a.Bounds.IntersectsWith(b.Bounds)));
            }
        }
    }

    [Fact]
    public void BadNumberIsRefusedWithItsMessageAndTheExchangeStopsThere()
    {
        using (var dialog = Open<DExternalAxisDrive>())
        {
            dialog.SetJoints(new GenVec(1, 2, 3, 4, 5, 6));
            Item(dialog, 1103).Text = "9";
            Item(dialog, 1105).Text = "abc";
            Item(dialog, 1107).Text = "7";
            // The save copies 9 into the first joint field and then fails at abc, so the third
            // field keeps 3 although its item shows 7; reloading therefore shows 9, 2, 3.
            Assert.False(dialog.UpdateData(true));
            Assert.NotEqual("", DataExchange.MessageAt(Item(dialog, 1105)));
            dialog.UpdateData(false);
            Assert.Equal(new[] { "9", "2", "3" }, Texts(dialog, 1103, 1105, 1107));

            Item(dialog, 1128).Text = "-1";
            // With 1105 reloaded to 2, this save passes that item and clears its old message
            // before failing at -1 in 1128.
            Assert.False(dialog.UpdateData(true));
            Assert.NotEqual("", DataExchange.MessageAt(Item(dialog, 1128)));
            Assert.Equal("", DataExchange.MessageAt(Item(dialog, 1105)));
            Item(dialog, 1128).Text = "4";
            Assert.True(dialog.UpdateData(true));
            Assert.Equal("", DataExchange.MessageAt(Item(dialog, 1128)));
        }
    }

    [Fact]
    public void ComboIndexThatTheComboLacksLeavesNoSelectionAndSavesAsMinusOne()
    {
        using (var dialog = Open<DFrameDrive>())
        {
            var combo = (ComboBox)Item(dialog, 1031);
            // The combo has no entries yet, so loading leaves no selection; the save stores -1,
            // and once two entries exist the reload still selects none, because -1 is outside 0 to
            // 1.
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.True(dialog.UpdateData(true));
            combo.Items.AddRange(new object[] { "base", "tool" });
            dialog.UpdateData(false);
            Assert.Equal(-1, combo.SelectedIndex);
        }
    }

    [Fact]
    public void SetJointsShowsTheAdjustedValues()
    {
        var dialog = new DExternalAxisDrive();
        // No Show here: SetJoints alone fills the edit boxes, rounded to ten decimals, so
        // 89.99999999999999 shows 90 and 1E-14 shows 0.
        dialog.SetJoints(new GenVec(1E-14, 89.99999999999999, -45.00000000000001, 0, 7, -180));
        Assert.Equal(new[] { "0", "90", "-45", "0", "7", "-180" }, Texts(dialog, 1103, 1105, 1107, 1109, 1111, 1113));
    }

    [Fact]
    public void FrameSpinsMoveByTheirStepFromTheTypedValue()
    {
        using (var dialog = Open<DFrameDrive>())
        {
            var spins = dialog.Controls.OfType<NumericUpDown>().ToArray();
            // Item 1062 holds the position step and 1061 the angle step. Up on X from 2 gives
            // 2+3=5, and two downs give 5-3-3=-1. Each click reads the typed text first, so A set
            // to 20 steps down to 15.
            Item(dialog, 1062).Text = "3";
            Item(dialog, 1061).Text = "5";
            Item(dialog, 1049).Text = "2";
            // UpButton moves the spin to 1, which AddSpin turns into delta -1 and resets to 0, so
            // each click fires the handler once.
            spins[0].UpButton();
            Assert.Equal("5", Item(dialog, 1049).Text);
            spins[0].DownButton();
            spins[0].DownButton();
            Assert.Equal("-1", Item(dialog, 1049).Text);

            Item(dialog, 1055).Text = "10";
            spins[3].UpButton();
            Assert.Equal("15", Item(dialog, 1055).Text);
            Item(dialog, 1055).Text = "20";
            spins[3].DownButton();
            Assert.Equal("15", Item(dialog, 1055).Text);

            Item(dialog, 1049).Text = "abc";
            spins[0].UpButton();
            Assert.NotEqual("", DataExchange.MessageAt(Item(dialog, 1049)));
        }
    }

    [Fact]
    public void RobotTCPOpensWithTheToolFrameInBothFramesAndClearZeroesOnlyTheNewOne()
    {
        var (_, controller) = KukaRobotTests.Join();
        // Linear values show divided by 25.4 (254 as 10, 50.8 as 2), while angles show unchanged.
        controller.SetTool(254, 50.8, 25.4, 10, 20, 30);
        using (var dialog = Open<DRobotTCP>())
        {
            var tool = new[] { "10", "2", "1", "10", "20", "30" };
            Assert.Equal(tool, Texts(dialog, 1086, 1087, 1088, 1089, 1090, 1091));
            Assert.Equal(tool, Texts(dialog, 1049, 1051, 1053, 1055, 1057, 1059));
            // Clear is the only Button here; it zeroes the new frame and leaves the current one.
            dialog.Controls.OfType<Button>().Single().PerformClick();
            Assert.Equal(tool, Texts(dialog, 1086, 1087, 1088, 1089, 1090, 1091));
            Assert.Equal(new[] { "0", "0", "0", "0", "0", "0" }, Texts(dialog, 1049, 1051, 1053, 1055, 1057, 1059));
        }
    }

    [Fact]
    public void LogonTreeListsThisMachineAndItsSelectionFillsTheMachineCombo()
    {
        using (var dialog = Open<DLogonSAMachine>())
        {
            var tree = (TreeView)Item(dialog, 1071);
            var combo = (ComboBox)Item(dialog, 1004);
            Assert.Equal(new[] { Environment.MachineName }, tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
            // Clearing the selection first makes the next assignment a change, so AfterSelect
            // fires and the machine combo, disabled just before, is filled, selected and enabled.
            tree.SelectedNode = null;
            WindowEnable.Disable(combo);
            tree.SelectedNode = tree.Nodes[0];
            Assert.Equal(new object[] { Environment.MachineName }, combo.Items.Cast<object>());
            Assert.Equal(0, combo.SelectedIndex);
            Assert.True(combo.Enabled);
        }
    }

    [Fact]
    public void WindowEnableDisablesAndEnables()
    {
        var control = new TextBox();
        WindowEnable.Disable(control);
        Assert.False(control.Enabled);
        WindowEnable.Enable(control);
        Assert.True(control.Enabled);
    }
}
