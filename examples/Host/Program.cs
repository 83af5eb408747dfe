// Does 3ds Max's part, as MAXScript does: creates QualeNiaProcess, hands it the task's "key:value" values and sends the task.
// Usage: Host.exe renderer key:value ...   (renderer: vray, Corona, FStorm, or another for a general task)
//        Host.exe price key:value ...      (asks the price server for a quote)
using System;
using QualeNia;

namespace Host
{
    class Program
    {
        static void Main(string[] args)
        {
            QualeNiaProcess process = new QualeNiaProcess();
            string renderer = args[0];
            for (int i = 1; i < args.Length; i++)
            {
                switch (renderer)
                {
                    case "price":
                        process.InsertObjValues_GetPrice(args[i]);
                        break;
                    case "vray":
                        process.submitobjValues_Vr(args[i]);
                        break;
                    case "Corona":
                        process.submitobjValues_cr(args[i]);
                        break;
                    case "FStorm":
                        process.submitobjValues_fs(args[i]);
                        break;
                    default:
                        process.InsertObjValues_SubmitTask(args[i]);
                        break;
                }
            }
            Console.WriteLine(renderer == "price" ? process.GetPrice() : process.ProcessJson("1", renderer));
        }
    }
}
