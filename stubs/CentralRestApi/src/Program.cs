// Stand-in for the central REST server (its address is the program's setting VelmeRiaFullRestAPI_Value): an install
// that is not the main server asks it for a branch's database (BranchesDA.GetSerialConStringFromMarkazByAPI:
// GET ADDRESS/BranchSerialGetDbSpec?MarkazSerial=...&BranchSerial=...). It answers from the main server's branch
// records (the Branches table of its company database), its connection built and tested by the main server's own
// BranchesDA (GetBranchConnectionStringAsync, through GetRemoteConnectionStringWithTestConnection): a BranchSerialGetDbSpecDTO {BranchSerial,
// BranchName, ConnectionString}, the connection "" when the branch's database cannot be opened; 404 for a branch
// the main server does not hold. It serves one main server, so MarkazSerial is not looked at.
using System;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Welvevik.MODEL.DA;
using Welvevik.MODEL.DTO;
using Welvevik.WinUI.Forms;

namespace CentralRestApi
{
    static class Program
    {
        /// <summary> CentralRestApi.exe [PORT [CONNECTION]]: listens on http://127.0.0.1:PORT/ (18091 when not given) over the main
        /// server's company database CONNECTION (welvevik1 on this machine's SQL Server when not given) </summary>
        static void Main(string[] args)
        {
            SplashForm.ConStr = args.Length > 1 ? args[1] : "Data Source=127.0.0.1;Initial Catalog=welvevik1;User Id=sa;Password=sa;";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "18091") + "/");
            listener.Start();
            Console.WriteLine("listening on " + string.Join(" ", listener.Prefixes));
            while (true)
            {
                var context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.RawUrl);
                string answer;
                try
                {
                    answer = context.Request.Url.AbsolutePath.EndsWith("/BranchSerialGetDbSpec") ? DbSpec(context.Request.QueryString["BranchSerial"]) : null;
                    context.Response.StatusCode = answer == null ? 404 : 200;
                }
                catch (Exception e)
                {
                    answer = JsonConvert.SerializeObject(new { message = e.Message });
                    context.Response.StatusCode = 500;
                }
                byte[] body = Encoding.UTF8.GetBytes(answer ?? "");
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        /// <summary> the branch's name and tested connection from the main server's record of it (BranchesDA, as the main
        /// server builds it); null when it holds none </summary>
        static string DbSpec(string branchSerial)
        {
            var (name, connection) = new BranchesDA().GetBranchConnectionStringAsync(branchSerial).Result;
            return name == "" ? null : JsonConvert.SerializeObject(new BranchSerialGetDbSpecDTO { BranchSerial = branchSerial, BranchName = name, ConnectionString = connection });
        }
    }
}
