/*
 * Starts each proxy's service through a constructor service and prints each answer, then lists the
 * contracts that each contract's assembly exports. After that it drives one BASIC Stamp 2 service
 * only by posting operations to its main port and reading each response port straight away.
 * Receivers run during the post, so an answer is already waiting when Test is called. An empty
 * response port prints as "(no answer)".
 */
using System;
using System.Collections.Generic;
using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.ContractModel;
using BasicStamp2 = Microsoft.Robotics.Services.BasicStamp2.Proxy;
using BsDrive = Robotics.BsDrive.Proxy;
using Bumper = Microsoft.Robotics.Services.BasicStamp2.Bumper.Proxy;
using Motor = Microsoft.Robotics.Services.BasicStamp2.Motor.Proxy;

namespace ProxyExample
{
    /// <summary>
    /// A caller, as a partner service would be: it starts the services by contract, lists what
    /// their contracts export, and drives the BASIC Stamp 2 service through its operations port.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs each part in turn and prints every answer.
        /// </summary>
        public static void Main()
        {
            StartServices();
            DriveRobot();
        }

        /// <summary>
        /// Each service started through its own contract, then each contract's service model.
        /// </summary>
        private static void StartServices()
        {
            // Its constructor registers the Create receiver, so each Create is answered at once.
            // The answer carries an address built from the last part of the contract identifier: a
            // path ending "bsdrive.html" gives "/bsdrive".
            ConstructorService constructor = new ConstructorService();
            PartnerType[] partners = { new PartnerType { Name = "Bumper" }, new PartnerType { Name = "Motor" } };

            Console.WriteLine("== Start each service by its contract");
            Print(BasicStamp2.Contract.Identifier + " (2 partners)", BasicStamp2.Contract.CreateService(constructor.MainPort, partners).Test());
            Print(BsDrive.Contract.Identifier, BsDrive.Contract.CreateService(constructor.MainPort).Test());
            Print(Bumper.Contract.Identifier, Bumper.Contract.CreateService(constructor.MainPort).Test());
            Print(Motor.Contract.Identifier, Motor.Contract.CreateService(constructor.MainPort).Test());

            Console.WriteLine("== Services that each contract's assembly exports");
            // Each list comes from the contract's assembly. PrintSummaries writes one indented
            // line per summary.
            PrintSummaries(BasicStamp2.Contract.Identifier, BasicStamp2.Contract.ServiceModel());
            PrintSummaries(BsDrive.Contract.Identifier, BsDrive.Contract.ServiceModel());
            PrintSummaries(Bumper.Contract.Identifier, Bumper.Contract.ServiceModel());
            PrintSummaries(Motor.Contract.Identifier, Motor.Contract.ServiceModel());
        }

        /// <summary>
        /// The BASIC Stamp 2 service driven through its operations port only.
        /// </summary>
        private static void DriveRobot()
        {
            // The constructor registers a receiver for every operation on MainPort. A post to ops
            // therefore runs its handler before returning and leaves the answer in the operation's
            // own response port.
            Microsoft.Robotics.Services.BasicStamp2.BasicStamp2Service service = new Microsoft.Robotics.Services.BasicStamp2.BasicStamp2Service();
            BasicStamp2.BasicStamp2Operations ops = service.MainPort;

            Console.WriteLine("== Configure the serial link");
            BasicStamp2.Config config = new BasicStamp2.Config();
            config.SerialPort = 3;
            config.Delay = 20;
            Print("UpdateConfig", ops.UpdateConfig(config).Test());
            Print("QueryConfig", ops.QueryConfig().Test());

            Console.WriteLine("== Drive the motors");
            Print("UpdateMotorSpeed(0.5, 0.5)", ops.UpdateMotorSpeed(0.5, 0.5).Test());
            // A side given as null keeps its speed. After both calls, QueryMotorSpeed should show
            // 0.5 on that side and -0.25 on the other.
            Print("UpdateMotorSpeed(null, -0.25)", ops.UpdateMotorSpeed(null, -0.25).Test());
            Print("QueryMotorSpeed", ops.QueryMotorSpeed(null, null).Test());

            Console.WriteLine("== Read the sensors and be told when they change");
            // This port has no receiver, so each notification waits in it. Subscribe must come
            // before SensorsChanged, or the service has no subscriber to post a copy to.
            Port<BasicStamp2.SensorsChanged> notifications = new Port<BasicStamp2.SensorsChanged>();
            Print("Subscribe", ops.Subscribe(notifications).Test());
            Print("SensorsChanged(true, false, false, true)", ops.SensorsChanged(true, false, false, true).Test());
            BasicStamp2.SensorsChanged notification;
            // Test takes the oldest notification first and returns false once the port is empty.
            while (notifications.Test(out notification))
                Print("notification", notification.Body);
            // The receiver ignores the body and answers with the sensors stored by SensorsChanged.
            Print("QueryInfraRed", ops.QueryInfraRed(false, false, false, false).Test());

            Console.WriteLine("== Switch to autonomous mode");
            BasicStamp2.AutonomousMode mode = new BasicStamp2.AutonomousMode();
            mode.Mode = true;
            Print("UpdateAutonomousMode(true)", ops.UpdateAutonomousMode(mode).Test());
            Print("Get", ops.Get().Test());

            Console.WriteLine("== Command the board");
            Print("SetPins(4, 1, 9, 0)", ops.SetPins(4, 1, 9, 0).Test());
            Print("PlayTone(2000, 150)", ops.PlayTone(2000, 150).Test());
            Print("ExecuteBehavior('F', 40)", ops.ExecuteBehavior('F', 40).Test());
            Print("PlayTone(null body)", ops.PlayTone((BasicStamp2.Tone)null).Test());
            // Each entry is a copy of an operation body, in posting order, so later changes to the
            // posted objects do not show here.
            foreach (object command in service.BoardCommands)
                Print("board got", command);

            Console.WriteLine("== The web view, the whole state, lookup and drop");
            Print("HttpGet", ops.HttpGet().Test());
            // The service keeps its own copy of this state. Any member left null would start
            // empty.
            Print("Replace", ops.Replace(new BasicStamp2.BasicStampState { Configuration = new BasicStamp2.Config(), MotorSpeed = new BasicStamp2.MotorSpeed(0.0, 0.0), Sensors = new BasicStamp2.Sensors() }).Test());
            Print("Get", ops.Get().Test());
            Print("DsspDefaultLookup", ops.DsspDefaultLookup().Test());
            // The drop is answered first and then every receiver is removed. Later operations stay
            // untaken in the main port.
            Print("DsspDefaultDrop", ops.DsspDefaultDrop().Test());
            // With no receiver left, this Get waits in the main port and its response port stays
            // empty, so it prints "(no answer)".
            Print("Get after the drop", ops.Get().Test());
        }

        private static void PrintSummaries(string contract, List<ServiceSummary> summaries)
        {
            Console.WriteLine(contract + ":");
            foreach (ServiceSummary summary in summaries)
                Console.WriteLine("    " + summary.Contract);
        }

        /// <summary>
        /// Prints what an operation's answer port held: the answer's type and members, or that
        /// nothing arrived.
        /// </summary>
        private static void Print(string what, object answer)
        {
            // Serializing with the runtime type writes the members of the actual answer type, not
            // only those of object.
            string text = answer == null ? "(no answer)" : answer.GetType().Name + " " + System.Text.Json.JsonSerializer.Serialize(answer, answer.GetType());
            Console.WriteLine(what + " -> " + text);
        }
    }
}
