/*
 * Result envelope carrying a numeric code, a message and two untyped payloads; every constructor
 * argument is optional.
 */
namespace Server
{
    public class JsonResult
    {
        public JsonResult(int code = 0, string massage = "", object data = null, object otherData = null)
        {
            Code = code;
            Massage = massage;
            Data = data;
            OtherData = otherData;
        }

        public int Code { get; set; }
        public string Massage { get; set; }
        public object Data { get; set; }
        public object OtherData { get; set; }
    }
}
