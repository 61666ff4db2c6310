/*
 * Pins exact outputs: the lowercase MD5 hex string, JsonResult's serialized JSON, and the place
 * text returned for an address.
 */
using System.Text.Json;
using Server;
using Xunit;

public class ServerTests
{
    [Fact]
    public void ToMd5GivesLowercaseHexDigest()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", Extend.ToMd5("abc"));
    }

    [Fact]
    public void JsonResultSerializesItsFourProperties()
    {
        Assert.Equal("{\"Code\":1,\"Massage\":\"m\",\"Data\":2,\"OtherData\":null}",
            JsonSerializer.Serialize(new JsonResult(1, "m", 2)));
    }

    [Fact]
    public void ToAddressReadsThePlaceFromTheLookupPage()
    {
        Assert.Equal("福建省福州市 电信", Extend.ToAddress("1.0.1.5"));
        // An empty input gives an empty string, not an error.
        Assert.Equal("", Extend.ToAddress(""));
    }
}
