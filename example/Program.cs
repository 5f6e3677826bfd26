using System;
using System.Collections.Generic;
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
    /// A caller, as a partner service would be: it starts the services by contract and lists
    /// what their contracts export.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs each part in turn and prints every answer.
        /// </summary>
        public static void Main()
        {
            StartServices();
        }

        /// <summary>
        /// Jobs 1 and 2: each service started through its own contract, then each contract's
        /// service model.
        /// </summary>
        private static void StartServices()
        {
            ConstructorService constructor = new ConstructorService();
            PartnerType[] partners = { new PartnerType { Name = "Bumper" }, new PartnerType { Name = "Motor" } };

            Console.WriteLine("== Start each service by its contract");
            Print(BasicStamp2.Contract.Identifier + " (2 partners)", BasicStamp2.Contract.CreateService(constructor.MainPort, partners).Test());
            Print(BsDrive.Contract.Identifier, BsDrive.Contract.CreateService(constructor.MainPort).Test());
            Print(Bumper.Contract.Identifier, Bumper.Contract.CreateService(constructor.MainPort).Test());
            Print(Motor.Contract.Identifier, Motor.Contract.CreateService(constructor.MainPort).Test());

            Console.WriteLine("== Services that each contract's assembly exports");
            PrintSummaries(BasicStamp2.Contract.Identifier, BasicStamp2.Contract.ServiceModel());
            PrintSummaries(BsDrive.Contract.Identifier, BsDrive.Contract.ServiceModel());
            PrintSummaries(Bumper.Contract.Identifier, Bumper.Contract.ServiceModel());
            PrintSummaries(Motor.Contract.Identifier, Motor.Contract.ServiceModel());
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
            string text = answer == null ? "(no answer)" : answer.GetType().Name + " " + System.Text.Json.JsonSerializer.Serialize(answer, answer.GetType());
            Console.WriteLine(what + " -> " + text);
        }
    }
}
