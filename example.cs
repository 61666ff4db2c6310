/*
 * Prints as JSON the MD5 of the first argument and the address looked up for the second.
 */
#:project src/Server.csproj
#:property PublishAot=false
using System.Text.Json;
using Server;

var result = new JsonResult(data: Extend.ToMd5(args[0]), otherData: Extend.ToAddress(args[1]));
Console.WriteLine(JsonSerializer.Serialize(result));
