/*
 * Drives RESTClient against an in-process SimServiceHost that knows two accounts, checking both
 * the client's return values and the state the host records in Projects, Uploads and Libraries.
 * xUnit builds a new instance for each test, so every test gets its own host from the field
 * initializer and shuts it down in Dispose. The tests cover the full create, upload, simulate and
 * delete sequence, a refused login with its modal message, calls made without a token, parsing of
 * the project list, and calls made after the service has gone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SimService;
using WebClientLib.Controls;
using Xunit;

namespace WebClientLib.Tests
{
    public class RESTClientTests : IDisposable
    {
        /// <summary>
        /// The second account lets a test create a project owned by someone else and show it is
        /// left out of ana's list.
        /// </summary>
        private readonly SimServiceHost service = new SimServiceHost(new Dictionary<string, string> { ["ana"] = "secret", ["ben"] = "other" });

        public void Dispose()
        {
            service.Dispose();
        }

        /// <summary>
        /// Fails the test at login if authorization does not succeed, so later assertions never run
        /// on a client without a token.
        /// </summary>
        private RESTClient LoggedIn(string user = "ana", string password = "secret")
        {
            var client = new RESTClient(service.BaseUrl, user);
            Assert.Equal(RESTClient.LoginStatus.Success, client.authorization(user, password));
            return client;
        }

        [Fact]
        public void WholeSequence_CreatesUploadsSimulatesListsAndDeletes()
        {
            // A GUID name keeps runs apart; the upload is stored under the name without its
            // extension plus ".isx".
            var model = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".isx");
            File.WriteAllText(model, "<model/>");
            var modelName = Path.GetFileNameWithoutExtension(model);
            var client = new RESTClient(service.BaseUrl, "ana");
            try
            {
                Assert.True(client.connectivity(service.BaseUrl));
                Assert.Equal(RESTClient.LoginStatus.Success, client.authorization("ana", "secret"));
                Assert.True(client.createProject("Gearbox"));
                // createProject only returns a bool; the service-assigned name is read back from
                // m_projectName, while "Gearbox" stays the label.
                var project = client.m_projectName;
                Assert.True(client.setDefaultPackageToProject(project, "Gearbox"));
                Assert.True(client.uploadModelOnTemporaryContainer(model));
                // The associated model is named after the project, a dot, then the model.
                Assert.Equal(project + "." + modelName, (string)client.associateUploadedModelToProject(project, modelName)["name"]);
                Assert.True(client.createStudy(project, modelName, "Study1"));
                Assert.True(client.associateUploadedModelToStudy(project, modelName, "Study1"));
                Assert.True(client.createRunToStudy(project, "Study1", "Run1"));
                Assert.Equal("Prepared", (string)client.prepareSimulationData(project, "Study1", "Run1")["status"]);
                // Takes no arguments, yet Run1 ends up Submitted, so it works from what the
                // earlier calls left in the client.
                client.submitSimulationRun();

                Assert.Equal("Gearbox", service.Projects[project].DefaultPackage);
                Assert.Equal("<model/>", System.Text.Encoding.UTF8.GetString(service.Uploads[modelName + ".isx"]));
                Assert.Equal("Submitted", service.Projects[project].Studies["Study1"].Runs["Run1"].Status);
                Assert.Equal(new Dictionary<string, string> { ["Gearbox"] = project }, client.getProjects());
                Assert.Equal(new[] { project + "." + modelName }, client.getModels(project));

                // Deletion takes the label, not the project name, and clears the project's library
                // as well.
                client.DeleteProject("Gearbox");
                Assert.Empty(service.Projects);
                Assert.Empty(service.Libraries);
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary model never outlives the
                // test.
                File.Delete(model);
            }
        }

        [Fact]
        public void RefusedLogin_IsFailed_ShowsTheServicesMessage_AndKeepsNoToken()
        {
            var client = new RESTClient(service.BaseUrl, "ana");
            var shown = new List<string>();
            RESTClient.LoginStatus status;
            // A WinForms timer ticks only while a message loop runs, which the modal box supplies
            // while authorization is blocked.
            using (var timer = new Timer { Interval = 100 })
            {
                // the message box is modal: read its message and close it
                timer.Tick += (o, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        // Records the title and the box's private msgbox_text field, read by
                        // reflection; if that field is absent the message part is empty.
                        shown.Add(box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
                        // Setting DialogResult closes the modal box and lets authorization return.
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                status = client.authorization("ana", "wrong");
            }

            Assert.Equal(RESTClient.LoginStatus.Failed, status);
            Assert.Equal(new[] { "VDSS login: Wrong user name or password." }, shown);
            Assert.Null(client.m_accessToken);
        }

        [Fact]
        public void WithoutAToken_TheServiceRefusesTokenCalls_ButTakesTheCallsThatSendNone()
        {
            var owner = LoggedIn();
            owner.createProject("Gearbox");
            var project = owner.m_projectName;
            // Never logged in, so it holds no token.
            var anonymous = new RESTClient(service.BaseUrl, "ana");

            anonymous.createProject("Other");
            Assert.Single(service.Projects);
            Assert.Empty(anonymous.getModels(project));

            // createStudy sends no token, yet the service accepts it.
            Assert.True(anonymous.createStudy(project, "Model", "Study1"));
            Assert.Contains("Study1", service.Projects[project].Studies.Keys);
        }

        [Fact]
        public void ProjectList_IsParsedIntoLabelToName_AndReplacesTheClientsList()
        {
            var creator = LoggedIn();
            creator.createProject("Gearbox");
            creator.createProject("Clutch");
            LoggedIn("ben", "other").createProject("Foreign");

            var reader = LoggedIn();
            // A stale entry shows that getProjects replaces the list instead of merging into it.
            reader.m_projectList.Add("stale", "PRJ0");

            var projects = reader.getProjects();

            // ana's projects are numbered in creation order, and ben's project is absent.
            Assert.Equal(new Dictionary<string, string> { ["Gearbox"] = "PRJ1", ["Clutch"] = "PRJ2" }, projects);
            // The returned dictionary is the client's own field, not a copy.
            Assert.Same(projects, reader.m_projectList);
        }

        [Fact]
        public void UnreachableService_TurnsCallsIntoFalse_AndLoginIntoErrorLinking()
        {
            var url = service.BaseUrl;
            // Stopping the host before the client is built leaves the URL unreachable for every
            // call.
            service.Dispose();
            var client = new RESTClient(url, "ana");

            Assert.False(client.connectivity(url));
            Assert.Equal(RESTClient.LoginStatus.ErrorLinking, client.authorization("ana", "secret"));
            Assert.False(client.createProject("Gearbox"));
            // A failed create adds nothing to the client's list.
            Assert.Empty(client.m_projectList);
            Assert.False(client.setDefaultPackageToProject("PRJ1", "Gearbox"));
            Assert.False(client.createStudy("PRJ1", "Model", "Study1"));
            Assert.False(client.associateUploadedModelToStudy("PRJ1", "Model", "Study1"));
            Assert.False(client.createRunToStudy("PRJ1", "Study1", "Run1"));
        }
    }
}
