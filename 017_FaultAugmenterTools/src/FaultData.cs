/*
 * Holds the shared state of a fault augmentation run: the host simulation object passed in at
 * construction, option flags, maps from domain name to available connector and connection fault
 * components, candidate components, checked domains and the collected faulty components.
 * getFaultDomains merges the keys of both fault maps. addFaultyComponents appends components and
 * then notifies every registered listener, while clearFaultyComponents empties the list without
 * notifying. The component factory is created on first request and receives this instance.
 */
using System;
using System.Collections.Generic;

namespace FaultAugmenterTools
{
    public class FaultData
 {
        /// <summary>
        /// Receives a status text, a progress value and an error flag, which defaults to false when
        /// raised through CallAugmentationStatusCallback.
        /// </summary>
        public delegate void AugmentationStatusCallback(String status, Double percent, Boolean error);

        /// <summary>
        /// Keys are the domain names that getFaultDomains reports, kept in sorted key order; each
        /// value lists the fault components for that domain.
        /// </summary>
        protected SortedDictionary<String, List<SimulationXComponent>> _availableConnectorFaults = new SortedDictionary<string, List<SimulationXComponent>>();
        protected SortedDictionary<String, List<SimulationXComponent>> _availableConnectionFaults = new SortedDictionary<string, List<SimulationXComponent>>();

        protected HashSet<SimulationXComponent> _candidateComps = new HashSet<SimulationXComponent>();
        protected List<String> _checkedDomains = new List<string>();

        private HashSet<String> _types = new HashSet<string>();

        private object _simX;

        private bool _includeComponents;
        private bool _includeConnections;
        private bool _ignoreConnectorFaultRules;
        private bool _expandCompounds;
        private bool _bUnique;
        private bool _addContinuesFaults;
        private bool _addDiscreteFaults;

        private SimulationXComponentFactory _componentFactory = null;

        private List<SimulationXComponent> _faultyComponents = new List<SimulationXComponent>();
        public delegate void DataUpdatedCallback();
        /// <summary>
        /// Listeners run in registration order each time components are added.
        /// </summary>
        private List<DataUpdatedCallback> _faultyComponentsUpdate = new List<DataUpdatedCallback>();

        public void addFaultComponentListener(DataUpdatedCallback cb)
        {
            // There is no way to remove a listener, and registering the same callback twice makes
            // it run twice per update.
            _faultyComponentsUpdate.Add(cb);
        }

        public event AugmentationStatusCallback AugmentationStatus_Callback;

        public FaultData(Object simX)
        {
            _simX = simX;
        }

        public void clearFaultyComponents()
        {
            _faultyComponents.Clear();
        }

        public void addFaultyComponents(List<SimulationXComponent> faultyComponents)
        {
            // Listeners fire after the append even when the passed list is empty.
            _faultyComponents.AddRange(faultyComponents);
            foreach (DataUpdatedCallback cb in _faultyComponentsUpdate)
            {
                cb();
            }
        }

        public List<SimulationXComponent> getFaultyComponents()
        {
            // Returns the live list, so changes made by the caller are seen by this instance and
            // its listeners.
            return _faultyComponents;
        }



        public dynamic SimX
        {
            // Typed as dynamic so members of the host object resolve at run time.
            get { return _simX; }
        }

        public void CallAugmentationStatusCallback(String status, Double percent, Boolean error = false)
        {

            // At least one handler must be subscribed first, because invoking an event with no
            // subscribers throws NullReferenceException.
            AugmentationStatus_Callback(status, percent, error);
        }

        public Boolean IncludeComponents
        {
            get { return _includeComponents; }
            set { _includeComponents = value; }
        }

        public Boolean IncludeConnections
        {
            get { return _includeConnections; }
            set { _includeConnections = value; }
        }

        public Boolean AddContinuesFaults
        {
            get { return _addContinuesFaults; }
            set { _addContinuesFaults = value; }
        }

        public Boolean AddDiscreteFaults
        {
            get { return _addDiscreteFaults; }
            set { _addDiscreteFaults = value; }
        }

        public Boolean IgnoreConnectorFaultRules
        {
            get { return _ignoreConnectorFaultRules; }
            set { _ignoreConnectorFaultRules = value; }
        }

        public Boolean BUnique
        {
            get { return _bUnique; }
            set { _bUnique = value; }
        }

        public Boolean ExpandCompounds
        {
            get { return _expandCompounds; }
            set { _expandCompounds = value; }
        }

        public SortedDictionary<String, List<SimulationXComponent>> AvailableConnectionFaults
        {
            get { return _availableConnectionFaults; }
            set { _availableConnectionFaults = value; }
        }

        public SortedDictionary<String, List<SimulationXComponent>> AvailableConnectorFaults
        {
            get { return _availableConnectorFaults; }
            set { _availableConnectorFaults = value; }
        }

        public List<String> CheckedDomains
        {
            get { return _checkedDomains; }
            set { _checkedDomains = value; }
        }

        public HashSet<SimulationXComponent> CandidateComponents
        {
            get { return _candidateComps; }
            set { _candidateComps = value; }
        }

        public HashSet<String> getFaultDomains()
        {
            // A new set is built on every call, so callers may change it freely.
            HashSet<String> domains = new HashSet<string>();

            domains.UnionWith(_availableConnectionFaults.Keys);

            // A domain that has both connection and connector faults appears only once in the
            // result.
            domains.UnionWith(_availableConnectorFaults.Keys);

            return domains;
        }

        public HashSet<String> Types
        {
            // There is no setter, but callers can still add to or clear the returned set.
            get { return _types; }
        }

        public SimulationXComponentFactory getSimulationXComponentFactory()
        {
            // The factory is built once and reused, so every later call returns the same instance.
            if (_componentFactory == null)
            {
                _componentFactory = new SimulationXComponentFactory(this);
            }

            return _componentFactory;
        }
    }
}
