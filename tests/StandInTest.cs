using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WelvoTo.VelriRen.Client;
using WelvoTo.VelriRen.Client.Common.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test gets its own stand-in service on a free loopback port, and an ApiClient for it.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        protected const string Username = "company+public";
        protected const string Password = "private";
        protected readonly string Url;
        protected readonly ApiClient Client;
        private readonly VelriRenServer.Server _server;

        protected StandInTest()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new VelriRenServer.Server(port, Username, Password);
            _server.Start();
            Url = "http://127.0.0.1:" + port + "/v4_6_release/apis/3.0";
            Client = new ApiClient(Url, Username, Password);
        }

        public virtual void Dispose()
        {
            _server.Dispose();
        }

        /// <summary>
        /// Asserts the status and gives the body as JSON (null for an empty body).
        /// </summary>
        protected static JToken Ok(Response response, int status = 200)
        {
            Assert.True(status == response.StatusCode, response.StatusCode + ": " + response.Content);
            return response.Content.Length == 0 ? null
                : JsonConvert.DeserializeObject<JToken>(response.Content, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
        }

        protected static IList<PatchOperation> Set(string field, object value)
        {
            return new List<PatchOperation> { new PatchOperation { Op = "replace", Path = field, Value = value } };
        }

        /// <summary>
        /// Runs one record through an Api class's calls as a caller would: created, read back by id,
        /// counted, listed, replaced (the record then has field = "replaced" where field is given),
        /// patched and deleted. A call that the class does not offer is passed as null.
        /// </summary>
        protected static void RecordJob(string field, Func<Response> create, Func<int, Response> read, Func<Response> count,
            Func<Response> list, Func<int, Response> replace, Func<int, IList<PatchOperation>, Response> update, Func<int, Response> delete)
        {
            var id = (int)Ok(create(), 201)["id"];
            Assert.Equal(id, (int)Ok(read(id))["id"]);
            if (count != null)
                Assert.Equal(1, (int)Ok(count())["count"]);
            if (list != null)
                Assert.Equal(new[] { id }, Ok(list()).Select(r => (int)r["id"]));
            if (replace != null)
            {
                Ok(replace(id));
                if (field != null)
                    Assert.Equal("replaced", (string)Ok(read(id))[field]);
            }
            if (update != null)
            {
                Ok(update(id, Set(field ?? "name", "patched")));
                Assert.Equal("patched", (string)Ok(read(id))[field ?? "name"]);
            }
            if (delete != null)
            {
                Ok(delete(id), 204);
                Assert.Equal(404, read(id).StatusCode);
            }
        }
    }
}
