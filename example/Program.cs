using System;
using System.Runtime.Serialization.Json;
using WcfService3;

namespace Example
{
    // A caller of the library: writes a reply contract as JSON, then sends a mail (App.config names the server).
    class Program
    {
        static void Main()
        {
            var reply = new login { user_id = "42", mobile_no = "9800000000", message = "Login successful", status = "1" };
            new DataContractJsonSerializer(typeof(login)).WriteObject(Console.OpenStandardOutput(), reply);
            Console.WriteLine();

            bool sent = Mailfuncation.SendingMail("shop@mail.example", "buyer@mail.example", "Your order", "<p>Thank you for your order.</p>");
            Console.WriteLine("SendingMail: " + sent);
        }
    }
}
