/*
 * Exercises the KukaRobot driver against a simulated controller: each test builds a fresh pair
 * through Join, calls the driver's setting, motion, stop or tool methods, then checks what the
 * controller recorded. A drive call blocks until the controller finishes, so Moving already reads
 * false when it returns. Tests that must act during a move start it on another thread through
 * StartMove and go on only once Moving turns true.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using KukaCoreInterface;
using SARobotDrv;
using Xunit;

// KukaRobot keeps its flags in static fields, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class KukaRobotTests
{
    // The robot joined to the controller stand-in, as the example joins them
    internal static (KukaRobot, SimulatedKukaController) Join()
    {
        var robot = new KukaRobot();
        var controller = new SimulatedKukaController(robot);
        // The robot gets the controller before Start runs, so the pair is fully wired when the
        // controller begins.
        robot.InstallInterface(controller);
        controller.Start();
        return (robot, controller);
    }

    static Vector V(double x, double y, double z) => new Vector { x = x, y = y, z = z };

    // Starts a move on its own thread, as the driver does, and waits until the controller runs it.
    static Task<bool> StartMove(SimulatedKukaController controller, Func<bool> move)
    {
        var task = Task.Run(move);
        // SpinUntil gives up after 5000 ms and returns false, so a move that never starts fails
        // the test instead of hanging it.
        Assert.True(SpinWait.SpinUntil(() => controller.Moving, 5000));
        return task;
    }

    [Fact]
    public void EachSettingSendsItsPercentageToItsOwnCall()
    {
        var (robot, controller) = Join();
        Assert.True(robot.SetVelocity(0));
        Assert.True(robot.SetAcceleration(1));
        Assert.True(robot.SetJtVelocity(2));
        Assert.True(robot.SetJtAcceleration(3));
        Assert.True(robot.SetExtAxesVelocity(4));
        Assert.True(robot.SetExtAxesAcceleration(7));
        // Settings 0 to 4 and 7 map to 1, 5, 10, 20, 40 and 100 percent, one call name per
        // setting; for example SetExtAxesAcceleration(7) arrives as 100.
        Assert.Equal(new[] { 1.0, 5.0, 10.0, 20.0, 40.0, 100.0 },
            new[] { "SetVelocityPct", "SetAccelerationPct", "SetJtVelocityPct", "SetJtAccelerationPct",
                    "SetExtAxesVelocityPct", "SetExtAxesAccelerationPct" }.Select(call => controller.Percentages[call]));
    }

    [Fact]
    public void SettingOutsideZeroToSevenIsRefusedAndSendsNothing()
    {
        var (robot, controller) = Join();
        Assert.False(robot.SetVelocity(8));
        Assert.False(robot.SetJtAcceleration(-1));
        // An empty dictionary shows that neither refused setting reached the controller.
        Assert.Empty(controller.Percentages);
    }

    [Fact]
    public void DriveAbsoluteSendsMillimetresWithTheLastStatusAndTurnAndWaitsForCompletion()
    {
        var (robot, controller) = Join();
        // The last two integers, 6 and 3, are stored and later sent as status and turn with the
        // next absolute move.
        robot.OnPosUpdate(0, 0, 0, 0, 0, 0, 6, 3, false);
        Assert.True(robot.DriveAbsolute(V(10, 0, 5), V(0, 90, -45)));
        Assert.False(controller.Moving);
        // Positions are converted at 25.4 per unit, so 10 becomes 254 and 5 becomes 127, while the
        // angles pass through unchanged.
        Assert.Equal(new[] { 254.0, 0, 127, 0, 90, -45 }, controller.Position);
        Assert.Equal((6, 3), (controller.Status, controller.Turn));
    }

    [Fact]
    public void DriveAbsoluteRefusesNaNOrInfinityBeforeAnythingMoves()
    {
        var (robot, controller) = Join();
        Assert.Throws<ArgumentException>(() => robot.DriveAbsolute(V(double.NaN, 0, 0), V(0, 0, 0)));
        Assert.Throws<ArgumentException>(() => robot.DriveAbsolute(V(0, 0, 0), V(0, double.PositiveInfinity, 0)));
        Assert.False(controller.Moving);
        // EStop answers false when no motion is pending, which shows the rejected inputs never
        // started one.
        Assert.False(robot.EStop());
    }

    [Fact]
    public void DriveJointsSendsTheJointsAsGivenAndWaitsForCompletion()
    {
        var (robot, controller) = Join();
        Assert.True(robot.DriveJoints(new JointValues { j1 = 10, j2 = -20, j3 = 30, j4 = 0, j5 = 45, j6 = 180 }));
        Assert.False(controller.Moving);
        Assert.Equal(new[] { 10.0, -20, 30, 0, 45, 180 }, controller.Joints);
    }

    [Fact]
    public void MultiLINAndSplineWaitForCompletion()
    {
        var (robot, controller) = Join();
        Assert.True(robot.DriveMultiLIN(2));
        Assert.False(controller.Moving);
        Assert.True(robot.DriveSpline(3));
        Assert.False(controller.Moving);
    }

    [Fact]
    public void RefusedMoveAnswersFalseAndLeavesNoMotionForEStop()
    {
        var (robot, controller) = Join();
        // A count of zero is refused, and the EStop that follows finds nothing to stop.
        Assert.False(robot.DriveMultiLIN(0));
        Assert.False(robot.EStop());
        Assert.False(robot.DriveSpline(0));
        Assert.False(robot.EStop());

        // The controller refuses a move while another runs
        Assert.True(controller.MoveJoints(0, 0, 0, 0, 0, 0));
        Assert.False(robot.DriveAbsolute(V(1, 1, 1), V(0, 0, 0)));
        Assert.False(robot.EStop());
        Assert.False(robot.DriveJoints(new JointValues()));
        Assert.False(robot.EStop());
        // Waiting for the direct move to end leaves the controller idle when the test finishes.
        Assert.True(SpinWait.SpinUntil(() => !controller.Moving, 5000));
    }

    [Fact]
    public void EStopDuringAMoveStopsTheControllerAndEndsTheWait()
    {
        var (robot, controller) = Join();
        Assert.False(robot.EStop());
        var move = StartMove(controller, () => robot.DriveAbsolute(V(10, 10, 10), V(0, 0, 0)));
        Assert.True(robot.EStop());
        Assert.False(controller.Moving);
        Assert.True(move.Wait(5000));
        // Position stays at six zeros, so the stopped move never recorded its target of 254 on
        // each axis.
        Assert.Equal(new double[6], controller.Position);
        Assert.False(robot.EStop());
    }

    [Fact]
    public void AbortEndsAWaitingMove()
    {
        var (robot, controller) = Join();
        var move = StartMove(controller, () => robot.DriveJoints(new JointValues { j1 = 90 }));
        Assert.True(robot.AbortProgram());
        Assert.False(controller.Moving);
        Assert.True(move.Wait(5000));
        // An aborted move still answers true, unlike a refused one.
        Assert.True(move.Result);
        Assert.Equal(new double[6], controller.Joints);
    }

    [Fact]
    public void ToolFrameUpdateIsKeptInInches()
    {
        var (robot, controller) = Join();
        // Millimetres come back as inches: 254 gives 10, 50.8 gives 2 and -25.4 gives -1, and the
        // angles are kept as given.
        controller.SetTool(254, 50.8, -25.4, 10, 20, 30);
        KukaRobot.GetTCPInFlangeFrame(out Vector pos, out Vector rot);
        Assert.Equal((10.0, 2.0, -1.0), (pos.x, pos.y, pos.z));
        Assert.Equal((10.0, 20.0, 30.0), (rot.x, rot.y, rot.z));
    }
}
