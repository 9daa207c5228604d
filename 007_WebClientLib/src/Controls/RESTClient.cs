/*
 * Wraps a sequence of RestSharp HTTP calls that log a user in, create projects and studies, upload
 * and associate a model, and submit a simulation run. Each method builds a fresh RestClient from
 * m_baseURL and m_user. Several methods also send m_accessToken as a bearer header, so
 * authorization has to succeed before them. Results pass between calls through shared fields:
 * associateUploadedModelToProject stores m_modelMetaData, prepareSimulationData posts it and
 * stores m_simulationMetaData, and submitSimulationRun posts that. Every bool-returning method
 * reports success purely as whether RestSharp left ErrorMessage null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;
using System.Security.Permissions;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Linq;
using static System.Net.Mime.MediaTypeNames;
using System.Net;
using RestSharp.Serializers;

namespace WebClientLib.Controls
{
    public class RESTClient
    {
        /// <summary>
        /// Root URL that the request paths are appended to; authorization strips trailing slashes
        /// so the '/'-prefixed paths join without a doubled slash.
        /// </summary>
        public String m_baseURL
        {
            get;
            set;
        }
        public String m_user
        {
            get;
            set;
        }
        public String m_password
        {
            get;
            set;
        }
        /// <summary>
        /// Set only by a successful authorization call; sent as "bearer &lt;token&gt;" by the
        /// methods that add an Authorization header.
        /// </summary>
        public String m_accessToken
        {
            get;
            set;
        }
        public String m_projectLabel
        {
            get;
            set;
        }
        public String m_projectName
        {
            get;
            set;
        }
        public String m_projectDisplayName
        {
            get;
            set;
        }
        /// <summary>
        /// Filled by associateUploadedModelToProject and posted unchanged by prepareSimulationData,
        /// so it is still the empty object {} if that association has not run.
        /// </summary>
        public JObject m_modelMetaData = new JObject();

        /// <summary>
        /// Filled by prepareSimulationData and posted by submitSimulationRun, so those two must run
        /// in that order.
        /// </summary>
        public JObject m_simulationMetaData = new JObject();
        /// <summary>
        /// Maps project label to the server-side project name; createProject adds one entry,
        /// getProjects replaces the whole dictionary.
        /// </summary>
        public Dictionary<String, String> m_projectList = new Dictionary<String, String>();
   
        /// <summary>
        /// authorization returns Success, Failed or ErrorLinking.
        /// </summary>
        public enum LoginStatus
        {
            Failed,
            Success,
            ErrorLinking,
            Unknown
        }

        /// <summary>
        /// Protocol set captured before TLS 1.2 is added to it.
        /// </summary>
        SecurityProtocolType m_securityProtocol;

        public RESTClient()
        {
            SetSecurityProtocol();
        }

        public RESTClient(String baseURL, String user)
        {
            SetSecurityProtocol();
            m_baseURL = baseURL;
            m_user = user;
        }
        /// <summary>
        /// ServicePointManager.SecurityProtocol is process-wide, so constructing any RESTClient
        /// enables TLS 1.2 for every connection in the process; OR-ing keeps the protocols that
        /// were already enabled.
        /// </summary>
        void SetSecurityProtocol()
        {
            //Save the current security protocol setting
            m_securityProtocol = ServicePointManager.SecurityProtocol;
            //Force TLS v1.2
            ServicePointManager.SecurityProtocol = m_securityProtocol | SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// Sends a GET to /VisualDSS/ under the given root, whose parameter hides the property of
        /// the same name. Reachability is judged only by the absence of a RestSharp error message.
        /// </summary>
        public bool connectivity(String m_baseURL )
        {
            RestClient  client = new RestClient(m_baseURL);
            RestRequest request = new RestRequest("/VisualDSS/",Method.Get);
            RestResponse response = client.Execute(request);

            if ( response.ErrorMessage == null)
              {
               return   true;
              }

            return  false ;
        }
        /// <summary>
        /// Posts the credentials as a hand-built JSON body; the username comes from m_user, not the
        /// user argument. An empty reply prints the error to the console and gives ErrorLinking. If
        /// LOGINSTATUS.success is the string "true", accessTokens is stored in m_accessToken and
        /// Success is returned. Any other reply shows the server's error text in a message box, if
        /// there is one, and returns Failed.
        /// </summary>
        public LoginStatus authorization ( string user, string password ){
            // Trimming here changes the shared property, so every later call uses the trimmed
            // root.
            m_baseURL = m_baseURL.TrimEnd('/');
            // An infinite timeout means the call waits for the server indefinitely.
            RestClientOptions options = new RestClientOptions(m_baseURL)
            {
                Timeout = Timeout.InfiniteTimeSpan
            };

            var client = new RestClient(options);

            var request = new RestRequest("/ws/users/login", Method.Post);
            request.AddHeader("Content-Type", "application/json");
            request.AddParameter("application/json", "{\n\"username\" : \"" + m_user + "\",\n\"password\" : \"" + password + "\"\n}", ParameterType.RequestBody);
       
            RestResponse response = client.Execute(request);

            if (String.IsNullOrEmpty(response.Content))
            {
                Console.WriteLine(response.ErrorMessage);
                return LoginStatus.ErrorLinking;
            }

            JsonResponseContent jsonResponse =
                      JsonConvert.DeserializeObject<JsonResponseContent>(response.Content);
            LOGINSTATUS loginStatus = jsonResponse.LOGINSTATUS;
            if (loginStatus.success == "true")
            {
                m_accessToken = jsonResponse.accessTokens;
                return LoginStatus.Success;
            }
            else
            {
                if (loginStatus.DisplayErrorMessage != null)
                    MessageBox.Show(loginStatus.DisplayErrorMessage, "VDSS login", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return LoginStatus.Failed;
            }
        }

        /// <summary>
        /// Creates a project labelled project_label for m_user. metaData is a C# string, so it is
        /// serialized as a JSON string that contains JSON, not as a nested object. On success the
        /// server's name for the project goes into m_projectName and m_projectList. Dictionary.Add
        /// throws if the label is already a key, for example after getProjects has loaded it.
        /// </summary>
        public bool createProject(String project_label)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/ws/project/" + m_user, Method.Post);

            request.AddHeader("Authorization", "bearer " + m_accessToken);
            request.AddHeader("Content-Type", "application/json");


            var Payload = new
            {
                label = project_label,
                subType = "CAEPROJECT",
                status = "Active",
                accessControlPolicy = "VCS",
                metaData = "{ \"project Type\":{ \"value\":\"Modelica\",\"metaDataType\":\"String\"},\"Description\":{ \"value\":\"Project for simulating a model using API's\",\"metaDataType\":\"String\"},\"Company\":{ \"value\":\"Examplecorp\",\"metaDataType\":\"String\"},\"Purpose\":{ \"value\":\"Use Case\",\"metaDataType\":\"String\"}}"

            };

            request.AddJsonBody(Payload);
            RestResponse response = client.Execute(request);
            String response_content = response.Content;
            Console.WriteLine(response_content);
            if (response.ErrorMessage == null)
            {
                m_projectLabel = project_label;
                JsonResponseContent jsonResponse =
                          JsonConvert.DeserializeObject<JsonResponseContent>(response.Content);
                m_projectName = jsonResponse.name;
                m_projectList.Add(project_label, m_projectName);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Creates a Package model in the project named in the path, with project_label as both its
        /// parent and its display name.
        /// </summary>
        public bool setDefaultPackageToProject(String project_name, String project_label)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/SM/" + m_user + "/dsfdfs/Projects/" + project_name + "/model/create/" + project_name + "?type=Package", Method.Post);

            request.AddHeader("Authorization", "bearer " + m_accessToken);
            request.AddHeader("Content-Type", "application/json");


            var Payload = new
            {
                parent = project_label,
                displayName = project_label

            };

            request.AddJsonBody(Payload);
            RestResponse response = client.Execute(request);
            if (response.ErrorMessage == null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Uploads the file as the multipart field "uploadfile". associateUploadedModelToProject
        /// later passes the server path /data/SM/JOBS/temp/&lt;model_name&gt;.isx in its query.
        /// </summary>
        public bool uploadModelOnTemporaryContainer(String file_path)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/VSC/" + m_user + "/dsfdfs/upload/", Method.Post);

            request.AddFile("uploadfile", file_path);
            request.AddHeader("Authorization", "bearer " + m_accessToken);


            RestResponse response = client.Execute(request);
            if (response.ErrorMessage == null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Waits with no timeout and parses the reply into m_modelMetaData. JObject.Parse throws on
        /// an empty or non-object body, and the field then keeps its previous value. The model's
        /// full name is project_name.model_name, the same form associateUploadedModelToStudy puts
        /// in its path.
        /// </summary>
        public JObject associateUploadedModelToProject(String project_name, String model_name)
        {

            RestClientOptions options = new RestClientOptions(m_baseURL)
            {
                Timeout = Timeout.InfiniteTimeSpan
            };

            var client = new RestClient(options);


            var request = new RestRequest("/SM/" + m_user + "/dsfdfs/Project/" + project_name + "/Model/?FMUFile=/data/SM/JOBS/temp/" + model_name + ".isx&type=ISX&process=save&parent=" + project_name, Method.Post);

            request.AddHeader("Content-Type", "application/json");
            request.AddHeader("Authorization", "bearer " + m_accessToken);


            var Payload = new
            {
                displayName = model_name,
                label = model_name,
                subType = "ISX",
                compilationReference = "",
                version = "",
                name = project_name + "." + model_name,
                metaData = "{\"description\":{\"value\":\"\",\"displayName\":\"Description\",\"metaDataType\":\"String\"},\"label\":{\"value\":\"DoubleClutchTransmission7Speed_Profile2\",\"displayName\":\"label\",\"metaDataType\":\"String\"}}",
                parent = project_name
            };


            request.AddJsonBody(Payload);


            RestResponse response = client.Execute(request);
            m_modelMetaData = JObject.Parse(response.Content);


            return m_modelMetaData;
        }

        /// <summary>
        /// Posts a study of subType CAEITERATION under the project; only its label comes from
        /// study_name, while displayName and description are fixed text.
        /// </summary>
        public bool createStudy(String project_name, String model_name, String study_name)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/ws/project/" + m_user + "/" + project_name + "/study", Method.Post);

            var Payload = new
            {
                parent = project_name,
                label = study_name,
                user = m_user,
                status = "Active",
                subType = "CAEITERATION",
                description = "Generic Study",
                displayName = "Generic Study"
            };

            request.AddJsonBody(Payload);

            RestResponse response = client.Execute(request);
            if (response.ErrorMessage == null)
            {
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Sends a POST with no body that links the model, addressed as project_name.model_name, to
        /// the study.
        /// </summary>
        public bool associateUploadedModelToStudy(String project_name, String model_name, String study_name)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/VSC/" + m_user + "/dsfdfs/Project/" + project_name + "/Study/" + study_name + "/Model/" + project_name + "." + model_name + "/Associate", Method.Post);

            RestResponse response = client.Execute(request);

            if (response.ErrorMessage == null)

            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Creates a run named run_name inside the study; prepareSimulationData later addresses it
        /// by the same project, study and run names.
        /// </summary>
        public bool createRunToStudy(String project_name, String study_name, String run_name)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/VSC/" + m_user + "/dsfdfs/Project/" + project_name + "/Study/" + study_name + "/Run/", Method.Post);
            var Payload = new
            {
                name = run_name
            };
            request.AddJsonBody(Payload);

            RestResponse response = client.Execute(request);

            if (response.ErrorMessage == null)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Posts m_modelMetaData as the raw JSON body to the run's Simulate endpoint and keeps the
        /// returned JSON in m_simulationMetaData for submitSimulationRun. As with the model
        /// association, an empty or non-object reply makes the parse throw.
        /// </summary>
        public JObject prepareSimulationData(String project_name, String study_name, String run_name)
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/VSC/" + m_user + "/dsfdfs/Project/" + project_name + "/Study/" + study_name + "/Run/" + run_name + "/Simulate", Method.Post);

            request.AddParameter("application/json", m_modelMetaData.ToString(), ParameterType.RequestBody);


            RestResponse response = client.Execute(request);
            m_simulationMetaData = JObject.Parse(response.Content);

            return m_simulationMetaData;
        }

        /// <summary>
        /// Posts m_simulationMetaData to the submit endpoint and discards the response, so the
        /// caller gets no sign of success or failure.
        /// </summary>
        public void submitSimulationRun()
        {

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/SO/" + m_user + "/dsfdfs/submit/", Method.Post);

            request.AddParameter("application/json", m_simulationMetaData.ToString(), ParameterType.RequestBody);


            client.Execute(request);
        }

        /// <summary>
        /// Fetches m_user's projects and rebuilds m_projectList from each entry's label and name.
        /// Labels and names are de-duplicated separately, then paired by position with Zip, which
        /// stops at the shorter list: labels [A, B] and names [p1, p2] give {A: p1, B: p2}. An
        /// empty body or empty JSON object returns the previous m_projectList unchanged, including
        /// entries added by createProject.
        /// </summary>
        public Dictionary<String, String> getProjects()
        {
            List<string> label = new List<string>();
            List<string> name = new List<string>();


            var request = new RestRequest("/VSC/" + m_user + "/dsfdfs/Projects/", Method.Get);

            RestClientOptions options = new RestClientOptions(m_baseURL)
            {
                Timeout = Timeout.InfiniteTimeSpan
            };

            var client = new RestClient(options);


            request.AddHeader("Content-Type", "application/octet-stream");
            request.AddHeader("Authorization", "bearer " + m_accessToken);
            request.AddParameter("application/octet-stream", "", ParameterType.RequestBody);


            RestResponse response = client.Execute(request);
            Console.WriteLine(response.Content);
            if (!String.IsNullOrEmpty(response.Content))
            {
                JObject jsonResponse = JObject.Parse(response.Content);
                if (jsonResponse.HasValues)
                {
                    var label_temp = from p in jsonResponse["projects"]
                                     select (string)p["label"];
                    foreach (string remove_dup in label_temp)
                    {
                        if (!label.Contains(remove_dup))
                            label.Add(remove_dup);
                    }

                    var name_temp = from p in jsonResponse["projects"]
                                    select (string)p["name"];

                    foreach (string remove_dup in name_temp)
                    {
                        if (!name.Contains(remove_dup))
                            name.Add(remove_dup);
                    }


                    // The labels are already distinct, so ToDictionary meets no duplicate key
                    // here.
                    m_projectList = label.Zip(name, (k, v) => new { key = k, value = v }).ToDictionary(x => x.key, x => x.value);

                }
            }
            return m_projectList;
        }

        /// <summary>
        /// Collects the "name" of each element under "children" in the project's library entry and
        /// echoes each name to the console. An empty reply, or one without a children key, yields
        /// an empty list.
        /// </summary>
        public List<String> getModels(String projectId)
        {

            List<string> models = new List<string>();

            var client = new RestClient(m_baseURL);


            var request = new RestRequest("/VSC/" + m_user + "/dsfdfs/Libraries/" + projectId + "/", Method.Get);


            request.AddHeader("Content-Type", "application/octet-stream");
            request.AddHeader("Authorization", "bearer " + m_accessToken);


            RestResponse response = client.Execute(request);
            if (!String.IsNullOrEmpty(response.Content))
            {
                JObject jsonResponse = JObject.Parse(response.Content);
                if (jsonResponse.ContainsKey("children"))
                {
                    var name = from m in jsonResponse["children"]
                               select (string)m["name"];

                    foreach (string id in name)
                    {
                        models.Add(id);
                    }
                    foreach (string id in models)
                    {
                        Console.WriteLine(id);
                    }
                }
            }
            return models;
        }
        /// <summary>
        /// Looks up the project name through a fresh getProjects call, so the indexer throws
        /// KeyNotFoundException if the server does not list that label. The library entry under
        /// /VSC is deleted only after the project deletion completes with a success status. The
        /// result of that second call is not reported.
        /// </summary>
        public void DeleteProject(String projectLabel)
        {

            Dictionary<string, string> projectList = this.getProjects();
            String projectName = projectList[projectLabel];

            var client = new RestClient(m_baseURL);

            var request = new RestRequest("/ws/project/" + m_user + "/" + projectName + "/?subType=Systems Simulation", Method.Delete);

            request.AddHeader("Authorization", "bearer " + m_accessToken);
          
            var response = client.Execute(request);

            if (response.IsSuccessful && response.ResponseStatus == ResponseStatus.Completed)
            {
                request = new RestRequest("/VSC/" + m_user + "/dsfdfs/Library/" + projectName + "/", Method.Delete);
                request.AddHeader("Authorization", "bearer " + m_accessToken);
                response = client.Execute(request);
            }
        }
    }
}
