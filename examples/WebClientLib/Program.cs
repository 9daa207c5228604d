// Example: the REST client's whole sequence against the stand-in simulation service on this machine.
using System;
using System.Collections.Generic;
using System.IO;
using WebClientLib.Controls;

class Program
{
    static void Main()
    {
        // The host gets a single account, demo with password demo-pass, which the authorization
        // step below sends. The using block disposes the host after the last step.
        using (var service = new SimService.SimServiceHost(new Dictionary<string, string> { ["demo"] = "demo-pass" }))
        {
            // The client is built from the host's BaseUrl, so every call goes to this local host.
            var client = new RESTClient(service.BaseUrl, "demo");
            Console.WriteLine("service:        " + service.BaseUrl);
            Console.WriteLine("connectivity:   " + client.connectivity(service.BaseUrl));
            Console.WriteLine("authorization:  " + client.authorization("demo", "demo-pass"));
            Console.WriteLine("createProject:  " + client.createProject("Gearbox") + " -> " + client.m_projectName);
            // Later calls use the project name the client recorded after createProject, not the
            // literal Gearbox.
            var project = client.m_projectName;
            Console.WriteLine("defaultPackage: " + client.setDefaultPackageToProject(project, "Gearbox"));

            // A small model file is written to the temp folder so the upload has something to
            // send. It is deleted at the end.
            var model = Path.Combine(Path.GetTempPath(), "Transmission.isx");
            File.WriteAllText(model, "<model name=\"Transmission\"/>");
            Console.WriteLine("upload:         " + client.uploadModelOnTemporaryContainer(model));
            Console.WriteLine("associate:      " + client.associateUploadedModelToProject(project, "Transmission").ToString(Newtonsoft.Json.Formatting.None));
            // Each step names what earlier steps made: the study refers to the uploaded model
            // Transmission, and the run refers to Study1.
            Console.WriteLine("createStudy:    " + client.createStudy(project, "Transmission", "Study1"));
            Console.WriteLine("modelToStudy:   " + client.associateUploadedModelToStudy(project, "Transmission", "Study1"));
            Console.WriteLine("createRun:      " + client.createRunToStudy(project, "Study1", "Run1"));
            Console.WriteLine("prepare:        " + client.prepareSimulationData(project, "Study1", "Run1").ToString(Newtonsoft.Json.Formatting.None));
            // No result is printed for the submit. The next line reads the run's status from the
            // host's own Projects table, looked up by project, study and run name.
            client.submitSimulationRun();
            Console.WriteLine("submit:         run is " + service.Projects[project].Studies["Study1"].Runs["Run1"].Status);
            foreach (var entry in client.getProjects())
                Console.WriteLine("getProjects:    " + entry.Key + " -> " + entry.Value);
            Console.WriteLine("getModels:      " + string.Join(", ", client.getModels(project)));
            client.DeleteProject("Gearbox");
            // The host's project count shows whether the deletion reached the service.
            Console.WriteLine("DeleteProject:  projects left " + service.Projects.Count);
            File.Delete(model);
        }
    }
}
