/*
 * Replaces the candidate components with the components currently selected, enables every domain
 * type along with components, compound expansion and connections, turns off BUnique, and then runs
 * the fault augmenter on the resulting settings.
 */
using System.Collections.Generic;

namespace FaultAugmenterTools
{
    public class SelectionAugmenter
    {
        FaultData faultData;
        SimulationXComponentFactory componentFactory;
        public SelectionAugmenter(FaultData faultDataIn)
        {
            faultData = faultDataIn;
            componentFactory = new SimulationXComponentFactory(faultDataIn);
        }

        public void augmentSelection()
        {
            // Clearing first ensures that only the current selection becomes candidates.
            faultData.CandidateComponents.Clear();
            HashSet<SimulationXComponent> components = componentFactory.getSelectedComponents();
            foreach (SimulationXComponent comp in components)
            {
              faultData.CandidateComponents.Add(comp);
            }
            faultData.CheckedDomains.AddRange(faultData.Types);
            faultData.IncludeComponents = true;
            faultData.ExpandCompounds = true;
            faultData.IncludeConnections = true;
            faultData.BUnique = false;
            FaultAugmenter fAugmenter = new FaultAugmenter(faultData);
            fAugmenter.doAugment();
        }
    }
}
