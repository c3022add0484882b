/*
 * Holds a named workflow: a description, a file path, a GUID string made for each instance, an
 * ordered list of workflow items that starts empty, and the index of the current step.
 */
using System;
using System.Collections.Generic;

namespace ApplicationObjectWrapper
{
    public class AppWorkflow
    {
        private string _name;
        private string _description;
        private string _guidString;
        private List<AppWorkflowItem> _workFlowItems;

        private string _filePath;

        private int _currentStep;

        public AppWorkflow()
        {
            _name = String.Empty;
            _description = String.Empty;
            _guidString = Guid.NewGuid().ToString();
            _filePath = String.Empty;
            _workFlowItems = new List<AppWorkflowItem>();
            // CurrentStep starts at -1, which is outside the valid index range of WorkFlowItems,
            // so code that indexes the list with it must check it first. The setter does no range
            // check.
            _currentStep = -1;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string GuidString
        {
            get { return _guidString; }
            set { _guidString = value; }
        }

        public List<AppWorkflowItem> WorkFlowItems
        {
            get { return _workFlowItems; }
            set { _workFlowItems = value; }
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public int CurrentStep
        {
            get { return _currentStep; }
            set { _currentStep = value; }
        }

    }
}
