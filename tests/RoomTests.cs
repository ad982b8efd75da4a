/*
 * Checks what each gaze script does by driving the room the way the start does, through Execute
 * commands or by calling the enter and exit methods and Run directly. Globals and Room are static,
 * so the constructor, which xUnit runs before each test, resets every Globals field and rebuilds
 * the room, and the attribute below turns off parallel runs so no two tests share that state at
 * once. Looks mostly last half a second past the dwell under test, so the expected frame falls
 * inside them.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the room's scripts do, through the room as the start builds and runs it. Globals and
/// the room are shared, so each test starts from fresh ones and the tests run one at a time.
/// </summary>
public class RoomTests
{
    public RoomTests()
    {
        foreach (FieldInfo field in typeof(Globals).GetFields())
        {
            // Activator.CreateInstance on a value type gives its default, so int fields go to 0
            // and bool fields to false.
            field.SetValue(null, Activator.CreateInstance(field.FieldType));
        }
        // Rebuilt after the reset, so every script is new and has not yet run Start.
        Program.BuildRoom();
    }

    static T Get<T>() where T : MonoBehaviour
    {
        // Works because BuildRoom keys each script by its class name.
        return (T)Program.Scripts[typeof(T).Name];
    }

    [Fact]
    public void LeftDoorTurnsHalfAroundForEachThreeSecondsOfGaze()
    {
        LeftDoor door = Get<LeftDoor>();
        // LeftDoor's methods start with a lower-case letter, so they are called directly; after
        // 3.5 s the test expects one half turn, and three more seconds a second one that wraps 360
        // to 0.
        door.onEnter();
        Program.Run(3.5f);
        Assert.Equal(180, door.doorToLeft.transform.eulerAngles.y);
        Program.Run(3);
        Assert.Equal(0, door.doorToLeft.transform.eulerAngles.y);
        door.onExit();
    }

    [Fact]
    public void RightDoorTurnsHalfAroundAfterThreeSecondsOfGaze()
    {
        Program.Execute("look RightDoor 3.5");
        Assert.Equal(180, Get<RightDoor>().doorToRight.transform.eulerAngles.y);
    }

    [Fact]
    public void LightTogglesTheLampAfterThreeSecondsOfGaze()
    {
        Program.Execute("look Light 3.5");
        Assert.True(Get<Light>().lamp.activeInHierarchy);
        Assert.True(Globals.lightOn);
    }

    [Fact]
    public void LockMovesTheCameraAfterThreeSecondsOfGaze()
    {
        Program.Execute("look Lock 3.5");
        Assert.Equal(new Vector3(-60, 64, 68), Get<Lock>().teleportCamera.transform.position);
    }

    [Fact]
    public void WheelsTurnedToTheCodeEscapeTheRoom()
    {
        Lock1 lock1 = Get<Lock1>();
        // Set beforehand so the empty string asserted below shows the lock cleared it.
        lock1.winText.text = "left from another room";
        Program.Execute("look Lock1 4.5");
        Assert.Equal(4, Globals.onArrow1);
        // Four steps of 36 degrees turned backwards: 360 - 144 = 216.
        Assert.Equal(360 - 4 * 36, lock1.numRow1.transform.eulerAngles.y);
        Assert.Equal("", lock1.winText.text);
        Program.Execute("look Lock2 9.5");
        Program.Execute("look Lock3 3.5");
        Program.Execute("look Lock4 3.5");
        // With all four wheels on the code, the test expects timeText hidden, timerOn set and the
        // win message written.
        Assert.False(lock1.timeText.activeInHierarchy);
        Assert.True(Globals.timerOn);
        Assert.Equal("You got the key and escaped the room in 0:20 !", lock1.winText.text);
    }

    [Fact]
    public void PillsFlipDizzyForEachThreeSecondsOfGaze()
    {
        Pills pills = Get<Pills>();
        // Pills names its methods with a capital, unlike LeftDoor.
        pills.OnEnter();
        Program.Run(3.5f);
        Assert.True(Globals.dizzy);
        Assert.True(pills.dizzyObject.activeInHierarchy);
        Program.Run(3);
        Assert.False(Globals.dizzy);
        Assert.False(pills.dizzyObject.activeInHierarchy);
        pills.OnExit();
    }

    [Fact]
    public void PointIsCollectedAfterThreeSecondsOfGaze()
    {
        Program.Execute("look Point 3.5");
        Assert.False(Get<Point>().pointToCollect.activeInHierarchy);
    }

    [Fact]
    public void SpinReversesAndMovesEveryTwoSecondsOfGazeAndAClickReversesIt()
    {
        Spin spin = Get<Spin>();
        Program.Execute("wait 1");
        // One second is 50 frames; the tolerance covers the float sum of per-frame angles.
        Assert.Equal(90, spin.transform.eulerAngles.y, 0.01);
        spin.OnEnter();
        Program.Run(2.5f);
        // After a two-second gaze the sign of spinValue flips and z goes to -3; two more seconds
        // flip both back.
        Assert.Equal(-90, spin.spinValue);
        Assert.Equal(new Vector3(0, 2, -3), spin.transform.position);
        Program.Run(2);
        Assert.Equal(90, spin.spinValue);
        Assert.Equal(new Vector3(0, 2, 3), spin.transform.position);
        spin.OnExit();
        // A click flips spinValue but leaves the position where the gaze put it.
        Program.Execute("click Spin");
        Assert.Equal(-90, spin.spinValue);
        Assert.Equal(new Vector3(0, 2, 3), spin.transform.position);
    }

    [Fact]
    public void SpinningCapsuleTurnsAndIsDeactivatedAfterThreeSecondsOfGaze()
    {
        Spinning spinning = Get<Spinning>();
        Program.Execute("wait 1");
        Assert.Equal(100, spinning.capsule.transform.eulerAngles.y, 0.01);
        Program.Execute("look Spinning 3.5");
        Assert.False(spinning.capsule.activeInHierarchy);
    }

    [Fact]
    public void TeleportMovesTheObjectOverThePlaceAfterTwoSecondsOfGaze()
    {
        Program.Execute("look Teleport 2.5");
        Assert.Equal(new Vector3(10, 3, -5), Get<Teleport>().teleportObject.transform.position);
    }

    [Fact]
    public void TeleportCubesMoveTheCameraToTheHeightOfTheirPlace()
    {
        GameObject camera = Get<TeleportCube>().teleportCamera;
        Program.Execute("look TeleportCube 3.5");
        Assert.Equal(new Vector3(-60, 5, 68), camera.transform.position);
        Program.Execute("look TeleportCube1 3.5");
        Assert.Equal(new Vector3(-60, 12, 68), camera.transform.position);
    }

    [Fact]
    public void TimeCounterCountsFromTheStartAndFreezesWhenTheFlagIsCleared()
    {
        TimeCounter counter = Get<TimeCounter>();
        // 65.5 s is 3275 frames; the display shows 1:5 without zero padding, Globals.seconds is
        // expected to hold the total 65, and clearing timerOn freezes both.
        Program.Execute("wait 65.5");
        Assert.Equal("Time: 1:5", counter.timeCounted.text);
        Globals.timerOn = false;
        Program.Execute("wait 10");
        Assert.Equal("Time: 1:5", counter.timeCounted.text);
        Assert.Equal(65, Globals.seconds);
    }

    [Fact]
    public void LooksShorterThanTheDwellDoNothingSinceLookingAwayClearsTheTimerButLightKeepsIt()
    {
        // Two looks of two seconds add up past the three-second dwell, so any change here would
        // show that the count carried over the exit; only Light is expected to keep it and toggle.
        foreach (string name in new[] { "LeftDoor", "RightDoor", "Point", "Spinning", "Lock", "TeleportCube", "TeleportCube1", "Pills", "Light" })
        {
            Program.Execute("look " + name + " 2");
            Program.Execute("look " + name + " 2");
        }
        // Teleport's dwell is two seconds, so its looks are 1.5 s each.
        Program.Execute("look Teleport 1.5");
        Program.Execute("look Teleport 1.5");
        Assert.Equal(0, Get<LeftDoor>().doorToLeft.transform.eulerAngles.y);
        Assert.Equal(0, Get<RightDoor>().doorToRight.transform.eulerAngles.y);
        Assert.True(Get<Point>().pointToCollect.activeInHierarchy);
        Assert.True(Get<Spinning>().capsule.activeInHierarchy);
        // The camera is shared with both teleport cubes looked at above, so none of them may have
        // moved it from the origin.
        Assert.Equal(new Vector3(0, 0, 0), Get<Lock>().teleportCamera.transform.position);
        Assert.False(Globals.dizzy);
        Assert.Equal(new Vector3(0, 0, 0), Get<Teleport>().teleportObject.transform.position);
        Assert.True(Get<Light>().lamp.activeInHierarchy);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    public void WheelsWrapFromNineToZeroAndTheWinWaitsForTheWholeCode(int last)
    {
        // These durations put each wheel on its code, as the first lock test shows for Lock1
        // reaching 4.
        string[] looks = { "look Lock1 4.5", "look Lock2 9.5", "look Lock3 3.5", "look Lock4 3.5" };
        for (int wheel = 1; wheel <= 4; wheel++)
        {
            if (wheel != last)
            {
                Program.Execute(looks[wheel - 1]);
            }
        }
        // With one wheel skipped, the win text must stay empty.
        Assert.Equal("", Get<Lock1>().winText.text);
        // 10.5 s is 525 frames; the asserts expect the wheel back at digit 0 and angle 0 with the
        // win message in place.
        Program.Execute("look Lock" + last + " 10.5");
        Assert.Equal(0, new[] { Globals.onArrow1, Globals.onArrow2, Globals.onArrow3, Globals.onArrow4 }[last - 1]);
        Assert.Equal(0, Room.Objects.First(o => o.name == "numRow" + last).transform.eulerAngles.y);
        Assert.StartsWith("You got the key", Get<Lock1>().winText.text);
    }
}
