// Stands in for the remote simulation service that WebClientLib's RESTClient calls: an HttpListener on
// 127.0.0.1 at a port chosen at run time, answering the endpoints the client calls and keeping projects,
// uploaded files, models, studies and runs in memory. A login hands out a bearer token; the endpoints to
// which the client sends a token refuse a request without a valid token of the user named in the path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SimService
{
    public class Project
    {
        public string Label, Name, Owner, DefaultPackage;
        public List<Model> Models = new List<Model>();
        public Dictionary<string, Study> Studies = new Dictionary<string, Study>();
    }

    public class Model
    {
        public string Name, File;
    }

    public class Study
    {
        public string Label, Model;
        public Dictionary<string, Run> Runs = new Dictionary<string, Run>();
    }

    public class Run
    {
        public string Name, Status;
    }

    public class SimServiceHost : IDisposable
    {
        private const string User = @"(?<user>[^/]+)", Id = @"[^/]+";
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> passwords;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly List<(string method, Regex path, bool auth, Func<Match, HttpListenerRequest, JToken> handle)> routes;
        private int projectCount;

        /// <summary>Starts the service for the given users (name → password).</summary>
        public SimServiceHost(IDictionary<string, string> users)
        {
            passwords = new Dictionary<string, string>(users);
            routes = new List<(string, Regex, bool, Func<Match, HttpListenerRequest, JToken>)>
            {
                ("GET", Route("/VisualDSS/?"), false, (m, r) => new JObject { ["service"] = "running" }),
                ("POST", Route("/ws/users/login"), false, (m, r) => Login(r)),
                ("POST", Route($"/ws/project/{User}"), true, CreateProject),
                ("POST", Route($"/SM/{User}/dsfdfs/Projects/(?<p>{Id})/model/create/\\k<p>"), true, SetDefaultPackage),
                ("POST", Route($"/VSC/{User}/dsfdfs/upload/"), true, (m, r) => Upload(r)),
                ("POST", Route($"/SM/{User}/dsfdfs/Project/(?<p>{Id})/Model/"), true, AddModel),
                ("POST", Route($"/ws/project/{User}/(?<p>{Id})/study"), false, CreateStudy),
                ("POST", Route($"/VSC/{User}/dsfdfs/Project/(?<p>{Id})/Study/(?<s>{Id})/Model/(?<m>{Id})/Associate"), false, AssociateModel),
                ("POST", Route($"/VSC/{User}/dsfdfs/Project/(?<p>{Id})/Study/(?<s>{Id})/Run/"), false, CreateRun),
                ("POST", Route($"/VSC/{User}/dsfdfs/Project/(?<p>{Id})/Study/(?<s>{Id})/Run/(?<r>{Id})/Simulate"), false, Simulate),
                ("POST", Route($"/SO/{User}/dsfdfs/submit/"), false, (m, r) => Submit(r)),
                ("GET", Route($"/VSC/{User}/dsfdfs/Projects/"), true, ListProjects),
                ("GET", Route($"/VSC/{User}/dsfdfs/Libraries/(?<p>{Id})/"), true, (m, r) => ListModels(Find(m))),
                ("DELETE", Route($"/ws/project/{User}/(?<p>{Id})/"), true, DeleteProject),
                ("DELETE", Route($"/VSC/{User}/dsfdfs/Library/(?<p>{Id})/"), true, DeleteLibrary),
            };

            // a free port of this machine, chosen now
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string BaseUrl { get; }

        /// <summary>Projects by name, with their models, studies and runs.</summary>
        public Dictionary<string, Project> Projects { get; } = new Dictionary<string, Project>();

        /// <summary>Model libraries by project name (kept until the library is deleted).</summary>
        public Dictionary<string, List<Model>> Libraries { get; } = new Dictionary<string, List<Model>>();

        /// <summary>Files in the temporary upload area by file name.</summary>
        public Dictionary<string, byte[]> Uploads { get; } = new Dictionary<string, byte[]>();

        public void Dispose()
        {
            listener.Close();
        }

        private static Regex Route(string pattern) => new Regex("^" + pattern + "$", RegexOptions.IgnoreCase);

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; } // closed

                int status = 200;
                JToken answer;
                try
                {
                    lock (this)
                        answer = Handle(context.Request);
                }
                catch (ServiceError e)
                {
                    status = e.Status;
                    answer = e.Answer ?? new JObject { ["error"] = e.Message };
                }
                catch (Exception e)
                {
                    status = 500;
                    answer = new JObject { ["error"] = e.Message };
                }
                var bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private JToken Handle(HttpListenerRequest request)
        {
            var path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            foreach (var (method, pattern, auth, handle) in routes)
            {
                var match = pattern.Match(path);
                if (!match.Success || method != request.HttpMethod)
                    continue;
                if (auth)
                {
                    var header = request.Headers["Authorization"] ?? "";
                    var token = header.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : "";
                    if (!tokens.TryGetValue(token, out var owner))
                        throw new ServiceError(401, "missing or invalid bearer token");
                    if (owner != match.Groups["user"].Value)
                        throw new ServiceError(403, "the token is not of user " + match.Groups["user"].Value);
                }
                return handle(match, request);
            }
            throw new ServiceError(404, "no endpoint " + request.HttpMethod + " " + path);
        }

        private JToken Login(HttpListenerRequest request)
        {
            var body = Json(request);
            var user = (string)body["username"];
            if (user != null && passwords.TryGetValue(user, out var password) && password == (string)body["password"])
            {
                var token = Guid.NewGuid().ToString("N");
                tokens[token] = user;
                return new JObject { ["LOGINSTATUS"] = new JObject { ["success"] = "true" }, ["accessTokens"] = token };
            }
            throw new ServiceError(401, null, new JObject
            {
                ["LOGINSTATUS"] = new JObject { ["success"] = "false", ["DisplayErrorMessage"] = "Wrong user name or password." },
            });
        }

        private JToken CreateProject(Match match, HttpListenerRequest request)
        {
            var body = Json(request);
            var label = Required(body, "label");
            MetaData(body);
            var user = match.Groups["user"].Value;
            if (Projects.Values.Any(p => p.Owner == user && p.Label == label))
                throw new ServiceError(409, "a project labelled " + label + " exists");
            var project = new Project { Label = label, Name = "PRJ" + (++projectCount), Owner = user };
            Projects[project.Name] = project;
            Libraries[project.Name] = project.Models;
            return new JObject { ["name"] = project.Name, ["label"] = label, ["status"] = (string)body["status"] };
        }

        private JToken SetDefaultPackage(Match match, HttpListenerRequest request)
        {
            var project = Find(match);
            if (request.QueryString["type"] != "Package")
                throw new ServiceError(400, "type must be Package");
            project.DefaultPackage = Required(Json(request), "displayName");
            return new JObject { ["name"] = project.Name, ["type"] = "Package", ["displayName"] = project.DefaultPackage };
        }

        private JToken Upload(HttpListenerRequest request)
        {
            var boundary = (request.ContentType ?? "").Split(';').Select(s => s.Trim())
                .FirstOrDefault(s => s.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))?.Substring(9).Trim('"');
            if (boundary == null)
                throw new ServiceError(400, "multipart/form-data expected");
            // Latin-1 maps bytes to chars one to one, so the file bytes come back unchanged
            var latin1 = Encoding.GetEncoding(28591);
            var parts = latin1.GetString(Bytes(request)).Split(new[] { "--" + boundary }, StringSplitOptions.None);
            foreach (var part in parts)
            {
                int headerEnd = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                if (headerEnd < 0 || Regex.Match(part.Substring(0, headerEnd), "\\bname=\"?([^\";\r\n]+)").Groups[1].Value != "uploadfile")
                    continue;
                var fileName = Regex.Match(part.Substring(0, headerEnd), "filename=\"?([^\";\r\n]+)").Groups[1].Value;
                var content = part.Substring(headerEnd + 4);
                if (content.EndsWith("\r\n"))
                    content = content.Substring(0, content.Length - 2);
                Uploads[fileName] = latin1.GetBytes(content);
                return new JObject { ["file"] = fileName, ["size"] = content.Length };
            }
            throw new ServiceError(400, "no part uploadfile");
        }

        private JToken AddModel(Match match, HttpListenerRequest request)
        {
            var project = Find(match);
            var file = Path.GetFileName(request.QueryString["FMUFile"] ?? "");
            if (!Uploads.ContainsKey(file))
                throw new ServiceError(404, "no uploaded file " + file);
            var body = Json(request);
            var model = new Model { Name = Required(body, "name"), File = file };
            body["metaData"] = MetaData(body);
            body["file"] = file;
            project.Models.RemoveAll(m => m.Name == model.Name);
            project.Models.Add(model);
            return body;
        }

        private JToken CreateStudy(Match match, HttpListenerRequest request)
        {
            var project = Find(match);
            var label = Required(Json(request), "label");
            project.Studies[label] = new Study { Label = label };
            return new JObject { ["label"] = label, ["parent"] = project.Name };
        }

        private JToken AssociateModel(Match match, HttpListenerRequest request)
        {
            var study = FindStudy(match);
            var model = match.Groups["m"].Value;
            if (!Find(match).Models.Any(m => m.Name == model))
                throw new ServiceError(404, "no model " + model);
            study.Model = model;
            return new JObject { ["study"] = study.Label, ["model"] = model };
        }

        private JToken CreateRun(Match match, HttpListenerRequest request)
        {
            var study = FindStudy(match);
            var name = Required(Json(request), "name");
            study.Runs[name] = new Run { Name = name, Status = "Created" };
            return new JObject { ["name"] = name, ["status"] = "Created" };
        }

        /// <summary>The body is the model's metadata as the model association answered it.</summary>
        private JToken Simulate(Match match, HttpListenerRequest request)
        {
            var study = FindStudy(match);
            if (!study.Runs.TryGetValue(match.Groups["r"].Value, out var run))
                throw new ServiceError(404, "no run " + match.Groups["r"].Value);
            var model = (string)Json(request)["name"];
            if (model == null || model != study.Model)
                throw new ServiceError(400, "the body must be the metadata of the study's model " + study.Model);
            run.Status = "Prepared";
            return new JObject { ["project"] = match.Groups["p"].Value, ["study"] = study.Label, ["run"] = run.Name, ["model"] = model, ["status"] = run.Status };
        }

        /// <summary>The body is the simulation data as the simulate call answered it.</summary>
        private JToken Submit(HttpListenerRequest request)
        {
            var body = Json(request);
            Projects.TryGetValue((string)body["project"] ?? "", out var project);
            Study study = null;
            Run run = null;
            if (project == null || !project.Studies.TryGetValue((string)body["study"] ?? "", out study) || !study.Runs.TryGetValue((string)body["run"] ?? "", out run))
                throw new ServiceError(404, "no such run");
            if (run.Status != "Prepared")
                throw new ServiceError(409, "the run is not prepared");
            run.Status = "Submitted";
            return new JObject { ["run"] = run.Name, ["status"] = run.Status };
        }

        private JToken ListProjects(Match match, HttpListenerRequest request)
        {
            var user = match.Groups["user"].Value;
            return new JObject
            {
                ["projects"] = new JArray(Projects.Values.Where(p => p.Owner == user)
                    .Select(p => new JObject { ["label"] = p.Label, ["name"] = p.Name })),
            };
        }

        private JToken ListModels(Project project)
        {
            return new JObject
            {
                ["name"] = project.Name,
                ["children"] = new JArray(project.Models.Select(m => new JObject { ["name"] = m.Name })),
            };
        }

        private JToken DeleteProject(Match match, HttpListenerRequest request)
        {
            var project = Find(match);
            Projects.Remove(project.Name);
            return new JObject { ["deleted"] = project.Name };
        }

        private JToken DeleteLibrary(Match match, HttpListenerRequest request)
        {
            var name = match.Groups["p"].Value;
            if (!Libraries.Remove(name))
                throw new ServiceError(404, "no library " + name);
            return new JObject { ["deleted"] = name };
        }

        private Project Find(Match match)
        {
            if (!Projects.TryGetValue(match.Groups["p"].Value, out var project) || project.Owner != match.Groups["user"].Value)
                throw new ServiceError(404, "no project " + match.Groups["p"].Value);
            return project;
        }

        private Study FindStudy(Match match)
        {
            if (!Find(match).Studies.TryGetValue(match.Groups["s"].Value, out var study))
                throw new ServiceError(404, "no study " + match.Groups["s"].Value);
            return study;
        }

        private static byte[] Bytes(HttpListenerRequest request)
        {
            using (var buffer = new MemoryStream())
            {
                request.InputStream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }

        private static JObject Json(HttpListenerRequest request)
        {
            try
            {
                return JObject.Parse(Encoding.UTF8.GetString(Bytes(request)));
            }
            catch (JsonException e)
            {
                throw new ServiceError(400, "the body is not a JSON object: " + e.Message);
            }
        }

        private static string Required(JObject body, string name)
        {
            var value = (string)body[name];
            if (string.IsNullOrEmpty(value))
                throw new ServiceError(400, name + " is missing");
            return value;
        }

        /// <summary>The metaData field is a JSON text; answers it parsed.</summary>
        private static JToken MetaData(JObject body)
        {
            try
            {
                return JToken.Parse((string)body["metaData"] ?? "{}");
            }
            catch (JsonException e)
            {
                throw new ServiceError(400, "metaData is not valid JSON: " + e.Message);
            }
        }

        private class ServiceError : Exception
        {
            public ServiceError(int status, string message, JToken answer = null) : base(message)
            {
                Status = status;
                Answer = answer;
            }

            public int Status { get; }
            public JToken Answer { get; }
        }
    }
}
