/*
 * Sends a remote call through its wire form and back into a fresh CallingMessageEx. It then builds
 * a plain result, a file result and a simple error result, and prints their fields to the console.
 */
using System;
using Core.Mes.IBaseInterface;

namespace Example
{
    /// <summary>
    /// Describes a remote call, sends it through its wire form and makes one result of each kind.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            CallingMessageEx call = new CallingMessageEx("mes-app01", "Mes.Wip", "Mes.Wip.Lot", "Hold", new object[] { "LOT-01" });
            CallingMessage wire = call.ToCallingMessage();
            // The parameterless constructor gives an empty call that FromCallingMessage fills in.
            CallingMessageEx received = new CallingMessageEx();
            received.FromCallingMessage(wire);
            // CallingMessage has no redirect field, so the limit cannot cross the wire; the tests
            // expect 3 on a new call and 0 after FromCallingMessage, printing 3 -> 0.
            Console.WriteLine("call: {0} {1}.{2} over {3}, redirect limit {4} -> {5} after the wire",
                received.ServerName, received.ClassName, received.MethodName, received.TransType, call.RedirectLimit, received.RedirectLimit);

            // With three arguments the string is the payload; a lone string would select the
            // redirect-URL constructor.
            ReturnObjectEx result = new ReturnObjectEx("held", 0, "");
            Console.WriteLine("result: {0} (code {1})", result.RealObject, result.ErrCode);

            ReturnObjectEx fileResult = new ReturnObjectEx(new ReturnFileInfo("fs01", "/out/report.xls", 2048, "task-9"));
            // The single-object constructor sets NormalDataSet, so a file result must set its kind
            // afterwards.
            fileResult.ObjectType = ReturnObjectType.FileAddress;
            ReturnFileInfo file = (ReturnFileInfo)fileResult.RealObject;
            Console.WriteLine("file: {0} on {1}, {2} bytes, task {3} ({4})", file.FullFileName, file.Server, file.FileSize, file.TaskID, fileResult.ObjectType);

            // A message without a code gives error code 1.
            SimpleReturnObject simple = new SimpleReturnObject("no such lot");
            Console.WriteLine("simple: code {0}, {1}", simple.ErrCode, simple.ErrMessage);
        }
    }
}
