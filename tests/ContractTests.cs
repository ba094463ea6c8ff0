/*
 * Checks how the WcfService3 reply contracts go on the wire by writing each with the JSON or XML
 * data contract serializer and reading the result back as an XElement, whose child elements carry
 * the member names. Json and Xml both produce that element, and Keys turns it into a sorted name
 * list, so the two formats can be compared whatever order the members were written in. The facts
 * cover exact names and case, numeric typing in JSON, members left out, and which runtime types
 * the object-typed data member accepts.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Linq;
using WcfService3;
using Xunit;

namespace WcfService3.Tests
{
    // The reply contracts on the wire, written as a WCF service writes them.
    public class ContractTests
    {
        // The JSON object as DataContractJsonSerializer writes it, read back as elements named by its keys.
        static XElement Json(object reply)
        {
            var stream = new MemoryStream();
            new DataContractJsonSerializer(reply.GetType()).WriteObject(stream, reply);
            // Rewinds to the start, since WriteObject leaves the position at the end and loading
            // from there would find no content.
            stream.Position = 0;
            // The JSON reader maps each key to an element of that name and records the JSON type
            // in a "type" attribute, which the shipping check reads; Max quotas lift the reader's
            // size limits.
            return XElement.Load(JsonReaderWriterFactory.CreateJsonReader(stream, XmlDictionaryReaderQuotas.Max));
        }

        static XElement Xml(object reply)
        {
            var stream = new MemoryStream();
            new DataContractSerializer(reply.GetType()).WriteObject(stream, reply);
            stream.Position = 0;
            return XElement.Load(stream);
        }

        static string[] Keys(XElement reply)
        {
            // An ordinal sort makes the order independent of culture, so "bCountry" sorts by
            // character code against lowercase names.
            return reply.Elements().Select(e => e.Name.LocalName).OrderBy(k => k, StringComparer.Ordinal).ToArray();
        }

        [Fact]
        public void MemberNamesGoOnTheWireAsWritten()
        {
            var user = Json(new login { user_id = "7", mobile_no = "555", message = "ok", status = "1" });
            Assert.Equal(new[] { "message", "mobile_no", "status", "user_id" }, Keys(user));
            Assert.Equal("7", (string)user.Element("user_id"));

            var written = new vieworder { bCountry = "IN", szip = "560001", shipping = 40.5m };
            var order = Json(written);
            Assert.Equal("IN", (string)order.Element("bCountry"));
            Assert.Equal("560001", (string)order.Element("szip"));
            // Element names are case-sensitive, so the lowercase lookup finds nothing: the member
            // is written only with its declared casing.
            Assert.Null(order.Element("bcountry"));
            // The decimal 40.5 goes out as a JSON number, not a quoted string.
            Assert.Equal("number", (string)order.Element("shipping").Attribute("type"));

            // The unmarked stock of productsearch stays off the wire; productdeails sends it.
            var search = new productsearch { imagepath = "a.jpg", stock = "3" };
            var details = new productdeails { image1 = "a.jpg", stock = "3" };
            foreach (var keys in new[] { Keys(Json(search)), Keys(Xml(search)) })
            {
                Assert.Contains("imagepath", keys);
                Assert.DoesNotContain("image1", keys);
                Assert.DoesNotContain("stock", keys);
            }
            Assert.Equal("3", (string)Json(details).Element("stock"));
            Assert.Equal("3", (string)Xml(details).Elements().Single(e => e.Name.LocalName == "stock"));

            // Both serializers write the same member set for vieworder.
            Assert.Equal(Keys(order), Keys(Xml(written)));
        }

        [Fact]
        public void MyJsonReturnCarriesOnlyKnownTypesInData()
        {
            var reply = new MyJsonReturn { status = "1", msg = "ok", data = 5 };
            var json = Json(reply);
            Assert.Equal(new[] { "data", "msg", "status" }, Keys(json));
            Assert.Equal(5, (int)json.Element("data"));
            Assert.Equal("5", (string)Xml(reply).Elements().Single(e => e.Name.LocalName == "data"));

            // A data of no known type can't be written; Mono's XML serializer writes it all the same, so JSON alone is checked.
            reply.data = new login { user_id = "7" };
            // Writing inside the lambda lets Assert.Throws catch the exception that WriteObject
            // raises in Json.
            Assert.Throws<SerializationException>(() => Json(reply));
        }
    }
}
