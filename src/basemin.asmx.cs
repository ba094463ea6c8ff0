/*
 * Plain data-contract classes with no logic and no shared state: the code that uses one sets its
 * properties, and DataContractSerializer or DataContractJsonSerializer writes the whole object.
 * Only properties marked with DataMember are serialized, each under its property name exactly as
 * cased. Because no member sets an Order, members are written alphabetically rather than in
 * declaration order. Most classes carry a string status next to their payload, and MyJsonReturn
 * wraps any payload in an object-typed data member beside status and msg. Unset decimal and int
 * members serialize as 0, while unset strings serialize as null.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Data.SqlClient;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web.Http;
using System.Runtime.Serialization;  

namespace WcfService3
{
    /// <summary>
    /// With no Order values, a serialized login lists its members as message, mobile_no, status,
    /// user_id, because mobile_no sorts after message.
    /// </summary>
    [System.Serializable, DataContract]
    public class login
    {
        [DataMember]
        public string user_id { get; set; }
        [DataMember]
        public string mobile_no { get; set; }
        

        [DataMember]
        public string message { get; set; }
        
        [DataMember]
        public string status { get; set; }

     }
    /// <summary>
    /// The data contract name defaults to the class name, so renaming this class, or any class
    /// here, changes the contract name seen in schemas and XML output even when the members stay
    /// the same.
    /// </summary>
    [System.Serializable, DataContract]
    public class registration
    {
        [DataMember]
        public string user_id { get; set; }

        [DataMember]
        public string message { get; set; }

        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// Only message and status are carried; either one serializes as null if the code that builds
    /// the object leaves it unset.
    /// </summary>
    [System.Serializable, DataContract]
    public class forgot
    {
        [DataMember]
        public string message { get; set; }

        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// Extends the registration shape with bname and emailid; being strings, they come out null in
    /// the response when not filled.
    /// </summary>
    [System.Serializable, DataContract]
    public class registrationchild
    {
        [DataMember]
        public string user_id { get; set; }

        [DataMember]
        public string bname { get; set; }

        [DataMember]
        public string emailid { get; set; }

        
        [DataMember]
        public string message { get; set; }

        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// One of two classes here with no status member, so a caller reading it cannot get a success
    /// or failure flag from the object itself.
    /// </summary>
    [System.Serializable, DataContract]
    public class category1
    {
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string Categoryname { get; set; }
        [DataMember]
        public string Imagepath { get; set; }
    }
    /// <summary>
    /// A single image path; lists of these carry no per-item status.
    /// </summary>
    [System.Serializable, DataContract]
    public class homebanner
    {
        [DataMember]
        public string Imagepath { get; set; }
        
    }
    /// <summary>
    /// Has the same seven members as product, offer and newarrivals, except that status is an int.
    /// </summary>
    [System.Serializable, DataContract]
    public class bestsellerstatus
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        /// <summary>
        /// Decimal keeps the price exact, and an unset mrp serializes as 0, whereas the disc string
        /// serializes as null.
        /// </summary>
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string image1 { get; set; }
        /// <summary>
        /// As an int, status is written in JSON as an unquoted number and defaults to 0, unlike the
        /// quoted string status on the similar listing classes.
        /// </summary>
        [DataMember]
        public int status { get; set; }

    }
    /// <summary>
    /// Declares id, masterid, pname, mrp, disc, image1 and status with the same names and types as
    /// offer and newarrivals, so all three produce identical member lists.
    /// </summary>
    [System.Serializable, DataContract]
    public class product
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string image1 { get; set; }
        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// relatedproducts declares the same eleven members with the same names and types, so a
    /// serialized productdeails and relatedproducts differ only in contract name.
    /// </summary>
    [System.Serializable, DataContract]
    public class productdeails
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        [DataMember]
        public string pcode { get; set; }
        /// <summary>
        /// Weight starts with a capital letter, so its JSON key is "Weight", and a client must
        /// match that case exactly.
        /// </summary>
        [DataMember]
        public string Weight { get; set; }
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string stock { get; set; }
        [DataMember]
        public string image1 { get; set; }
        [DataMember]
        public string image2 { get; set; }
        [DataMember]
        public string status { get; set; }

    }
    [System.Serializable, DataContract]
    public class relatedproducts
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        [DataMember]
        public string pcode { get; set; }
        [DataMember]
        public string Weight { get; set; }
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string stock { get; set; }
        [DataMember]
        public string image1 { get; set; }
        [DataMember]
        public string image2 { get; set; }
        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// Uses imagepath in place of the image1 used by the other product listing classes, so clients
    /// read a different key for the picture here.
    /// </summary>
    [System.Serializable, DataContract]
    public class productsearch
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string imagepath { get; set; }
         /// <summary>
         /// stock has no DataMember attribute, so the data contract skips it on serialization and
         /// ignores it on deserialization, and a value set here never appears in the output.
         /// </summary>
         public string stock { get; set; }
        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// Its only member is status, so the caller learns the outcome from that string alone.
    /// </summary>
    [System.Serializable, DataContract]
    public class changepassword
    {
        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// countcartitem is a string, so any count placed here reaches clients as quoted text, not as a
    /// JSON number.
    /// </summary>
    [System.Serializable, DataContract]
    public class addtocart
    {
        [DataMember]
        public string countcartitem { get; set; }
        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// Mirrors shipping field for field with a b prefix in place of s, plus userid and status.
    /// </summary>
    [System.Serializable, DataContract]
    public class billing
    {
        [DataMember]
        public string userid { get; set; }
        [DataMember]
        public string bName { get; set; }
        [DataMember]
        public string bMobile { get; set; }
        [DataMember]
        public string baddress { get; set; }
        [DataMember]
        public string bstate { get; set; }
        [DataMember]
        public string bcountry { get; set; }
        [DataMember]
        public string bcity { get; set; }
        [DataMember]
        public string bpin { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// Holds the shipping-side counterpart of billing; the eight data fields line up one to one
    /// apart from the prefix.
    /// </summary>
    [System.Serializable, DataContract]
    public class shipping
    {
        [DataMember]
        public string userid { get; set; }
        [DataMember]
        public string sName { get; set; }
        [DataMember]
        public string sMobile { get; set; }
        [DataMember]
        public string saddress { get; set; }
        [DataMember]
        public string sstate { get; set; }
        [DataMember]
        public string scountry { get; set; }
        [DataMember]
        public string scity { get; set; }
        [DataMember]
        public string spin { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    [System.Serializable, DataContract]
    public class ordersummary
    {
        [DataMember]
        public string userid { get; set; }
        [DataMember]
        public string Booking_Id { get; set; }
        [DataMember]
        public string Order_Date { get; set; }
        /// <summary>
        /// Amount is decimal, so it is written as a number, while Order_Date is a string and
        /// appears in whatever text form the filling code chose.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        [DataMember]
        public string orderStatus { get; set; }
        [DataMember]
        public string id { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// Each instance describes one cart line and also carries the totals, so a list of these
    /// repeats gtotal1, shippingCh and gtotal111 on every line.
    /// </summary>
    [System.Serializable, DataContract]
    public class cart
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string imagepath { get; set; }
        [DataMember]
        public string title { get; set; }
        [DataMember]
        public string productname { get; set; }
        [DataMember]
        public decimal price { get; set; }
        [DataMember]
        public string itemcode { get; set; }
        [DataMember]
        public string ssize { get; set; }
        [DataMember]
        public string ptype { get; set; }
        [DataMember]
        public string qty { get; set; }
        /// <summary>
        /// total, gtotal1, shippingCh and gtotal111 are decimals here, so each serializes as a JSON
        /// number and defaults to 0 when not set.
        /// </summary>
        [DataMember]
        public decimal total { get; set; }
        [DataMember]
        public decimal gtotal1 { get; set; }
        [DataMember]
        public decimal shippingCh { get; set; }
        [DataMember]
        public decimal gtotal111 { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// The only class here without System.Serializable; it still serializes through its data
    /// contract, with status and msg alongside an arbitrary payload.
    /// </summary>
    [DataContract]
    public class MyJsonReturn
    {
        [DataMember]
        public string status { get; set; }

        [DataMember]
        public string msg { get; set; }

        /// <summary>
        /// Declared as object, so the serializer must recognize the concrete type stored here as a
        /// known type, or serialization of the wrapper fails.
        /// </summary>
        [DataMember]
        public object data { get; set; }
    }
    /// <summary>
    /// Carries the cart totals without the per-line fields, using the same decimal types as cart.
    /// </summary>
    [System.Serializable, DataContract]
    public class ctotal
    {
        [DataMember]
        public decimal total { get; set; }
        [DataMember]
        public decimal gtotal1 { get; set; }
        [DataMember]
        public decimal shippingCh { get; set; }
        

        [DataMember]
        public string status { get; set; }
    }
    [System.Serializable, DataContract]
    public class offer
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string image1 { get; set; }
        [DataMember]
        public string status { get; set; }

    }
    [System.Serializable, DataContract]
    public class newarrivals
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string pname { get; set; }
        [DataMember]
        public decimal mrp { get; set; }
        [DataMember]
        public string disc { get; set; }
        [DataMember]
        public string image1 { get; set; }
        [DataMember]
        public string status { get; set; }

    }
    /// <summary>
    /// uid and bname name the billing record; message and status report the outcome.
    /// </summary>
    [System.Serializable, DataContract]
    public class billingaddressedit
    {
        [DataMember]
        public string uid { get; set; }
      
        [DataMember]
        public string bname { get; set; }

        
        [DataMember]
        public string message { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// Its only members are a message and a status string.
    /// </summary>
    [System.Serializable, DataContract]
    public class cartdelete
    {
        
        [DataMember]
        public string message { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// quantity1 and Subtotal are strings, so the subtotal arrives quoted, unlike the decimal
    /// totals in cart.
    /// </summary>
    [System.Serializable, DataContract]
    public class cartquantity
    {

        [DataMember]
        public string quantity1 { get; set; }

        [DataMember]
        public string Subtotal { get; set; }
        [DataMember]
        public string message { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// Flattens a cart line, the order totals, the billing address and the shipping address into
    /// one object, so every line in a list repeats both addresses.
    /// </summary>
    [System.Serializable, DataContract]
    public class reviewcart
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string masterid { get; set; }
        [DataMember]
        public string imagepath { get; set; }
        [DataMember]
        public string title { get; set; }
        [DataMember]
        public string productname { get; set; }
        [DataMember]
        public decimal price { get; set; }
        [DataMember]
        public string itemcode { get; set; }
        [DataMember]
        public string ssize { get; set; }
        [DataMember]
        public string ptype { get; set; }
        [DataMember]
        public string qty { get; set; }
        /// <summary>
        /// total stays decimal while gtotal1, shippingCh and gtotal111 below are strings, so in
        /// JSON these three arrive quoted and keep exactly the text they were set to.
        /// </summary>
        [DataMember]
        public decimal total { get; set; }
        [DataMember]
        public string gtotal1 { get; set; }
        [DataMember]
        public string shippingCh { get; set; }
        [DataMember]
        public string gtotal111 { get; set; }


        /// <summary>
        /// Written bname here but bName in billing; keys are case-sensitive, so a client that reads
        /// both classes must match each casing.
        /// </summary>
        [DataMember]
        public string bname { get; set; }
        [DataMember]
        public string bMobile { get; set; }
        [DataMember]
        public string baddress { get; set; }
        [DataMember]
        public string bstate { get; set; }
        [DataMember]
        public string bcountry { get; set; }
        [DataMember]
        public string bcity { get; set; }
        [DataMember]
        public string bpin { get; set; }

        /// <summary>
        /// sname here is sName in shipping, so the same case-sensitive key rule applies to the
        /// shipping fields.
        /// </summary>
        [DataMember]
        public string sname { get; set; }
        [DataMember]
        public string sMobile { get; set; }
        [DataMember]
        public string saddress { get; set; }
        [DataMember]
        public string sstate { get; set; }
        [DataMember]
        public string scountry { get; set; }
        [DataMember]
        public string scity { get; set; }
        [DataMember]
        public string spin { get; set; }

        [DataMember]
        public string status { get; set; }
    }
    [System.Serializable, DataContract]
    public class pay
    {
        [DataMember]
        public string status { get; set; }
    }
    /// <summary>
    /// Combines payment, shipping charge, billing address, shipping address and line-item fields in
    /// one flat object, so each item in an order repeats the order-level data.
    /// </summary>
    [System.Serializable, DataContract]
    public class vieworder
    {

        [DataMember]
        public string payopt { get; set; }
        /// <summary>
        /// Here shipping is a decimal charge, not an address; the address fields use the b and s
        /// prefixes.
        /// </summary>
        [DataMember]
        public decimal shipping { get; set; }
        [DataMember]
        public string shippingType { get; set; }
        



        [DataMember]
        public string bname { get; set; }
        [DataMember]
        public string baddress { get; set; }
        [DataMember]
        public string bstate { get; set; }
        [DataMember]
        public string bcity { get; set; }
        /// <summary>
        /// Postal codes are named bzip and szip here but bpin and spin in billing and shipping, so
        /// the key for a postal code depends on the class.
        /// </summary>
        [DataMember]
        public string bzip { get; set; }
        [DataMember]
        public string bCountry { get; set; }
        [DataMember]
        public string bmobile { get; set; }


        [DataMember]
        public string sname { get; set; }
        [DataMember]
        public string saddress { get; set; }
        [DataMember]
        public string sstate { get; set; }
        [DataMember]
        public string scity { get; set; }
        [DataMember]
        public string szip { get; set; }
        [DataMember]
        public string sCountry { get; set; }
        [DataMember]
        public string smobile { get; set; }


        [DataMember]
        public string bookingId { get; set; }
        [DataMember]
        public string prodId { get; set; }
        [DataMember]
        public string quantity { get; set; }
        [DataMember]
        public string shadename { get; set; }
        [DataMember]
        public string itemcode { get; set; }
        [DataMember]
        public string netweight { get; set; }
        /// <summary>
        /// price is decimal, while quantity and netweight are strings, so only price is written as
        /// a JSON number.
        /// </summary>
        [DataMember]
        public decimal price { get; set; }
        [DataMember]
        public string skuid { get; set; }
        [DataMember]
        public string image1 { get; set; }



        [DataMember]
        public string status { get; set; }
    }
}
