// Stand-in for the taxpayers' system service (its address is the program's setting TaxServiceAdress; the program
// calls GET ADDRESS/Tax/SendInvoiceToTAX for each invoice it sends, corrects or cancels): no taxpayers' system is
// behind it here, so every call is answered that the system cannot be reached (503 with the service's message
// object, {"code", "message"}); nothing is sent or kept.
using System;
using System.Net;
using System.Text;

namespace TaxService
{
    static class Program
    {
        /// <summary> TaxService.exe [PORT]: listens on http://127.0.0.1:PORT/Tax/ (PORT 18090 when not given) </summary>
        static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + (args.Length > 0 ? args[0] : "18090") + "/Tax/");
            listener.Start();
            Console.WriteLine("listening on " + string.Join(" ", listener.Prefixes));
            byte[] body = Encoding.UTF8.GetBytes("{\"code\":\"503\",\"message\":\"سامانه مؤدیان در دسترس نیست\"}");
            while (true)
            {
                var context = listener.GetContext();
                Console.WriteLine(context.Request.HttpMethod + " " + context.Request.RawUrl);
                context.Response.StatusCode = 503;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
