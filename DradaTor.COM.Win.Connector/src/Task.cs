/*
 * Builds a task-creation request in memory, lets callers adjust its status, text, user fields,
 * timing and category, and then sends it to the Tasks web service. A Task made with a Session gets
 * its own service client, which shares the session's cookies and proxy settings. A PrepareNew
 * overload must run first: the id-based one calls CreateTaskInit and keeps the response, whose
 * group, category and successor-status lists SetStatus and SetTaskCategory later search. Create
 * posts the request with CreateTaskSave and clears it on success. Serialize and Deserialize turn
 * the request and its last result into XML and back.
 */
using System;
using System.Xml.Serialization;
using System.IO;
           

namespace DradaTor.COM.Win.Connector
{
    [Serializable]
    public class Task
    {
        /// <summary>
        /// Supplies the account id stamped on the task and the profile used to build the client.
        /// </summary>
        private Session session;
        private DradaTor.COM.Win.Connector.WsTasks.Tasks client;
        /// <summary>
        /// Last service response; after CreateTaskInit it holds the groups, categories and
        /// successor statuses later methods search, and SetTaskCategory replaces its succStatuses.
        /// </summary>
        private DradaTor.COM.Win.Connector.WsTasks.WsResponse response;
        /// <summary>
        /// Request being built; null before preparation and again after a successful Create.
        /// </summary>
        private DradaTor.COM.Win.Connector.WsTasks.WsRequest request;
        /// <summary>
        /// One instant used for every date the prepared task and its text receive, so the created,
        /// status and master-status dates all match.
        /// </summary>
        private DateTime timestamp;

        /// <summary>
        /// These views return null until a request or response exists, rather than throwing.
        /// </summary>
        public DradaTor.COM.Win.Connector.WsTasks.TaskView TaskView       { get { return (request == null) ? null : request.task; } }
        public DradaTor.COM.Win.Connector.WsTasks.GroupView GroupView      { get { return (request == null) ? null : request.group; } }

        public DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView[] CategoryFields
                                                                            { get { return (request == null) ? null : request.categoryFields; } }

        public DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView[] SuccStatuses
                                                                            { get { return (response == null) ? null : response.succStatuses; } }

        /// <summary>
        /// Returns an empty string, not null, before any service call has been made.
        /// </summary>
        public String LastMessage                                           { get { return (response == null) ? "" : response.result.message; } }
        public DradaTor.COM.Win.Connector.WsTasks.WsResult LastResult      { get { return (response == null) ? null : response.result; } }

        /// <summary>
        /// XML envelope pairing a request with a result; Serialize writes it and Deserialize reads
        /// it back.
        /// </summary>
        [Serializable]
        public class Serialized
        {
            public DradaTor.COM.Win.Connector.WsTasks.WsRequest request;
            public DradaTor.COM.Win.Connector.WsTasks.WsResult result;
        }

        /// <summary>
        /// The service client is created at once, so the session's profile must already hold the
        /// provider and proxy settings.
        /// </summary>
        public Task(Session session)
        {
            this.session = session;
            this.timestamp = DateTime.Now;
            this.client = CreateClient(session);
        }

        /// <summary>
        /// Leaves session and client null, so methods that call the service or read
        /// session.AccountId can't be used on such an instance.
        /// </summary>
        public Task()
        {
            this.session = null;
            this.timestamp = DateTime.Now;
            this.client = null;
        }


        /// <summary>
        /// Create new-task in memory with the data in the group view, category view and the status view
        /// </summary>
        public void PrepareNew   (  UInt64?                                     parentTaskId
                                ,   DradaTor.COM.Win.Connector.WsGroups.GroupView           groupView
                                ,   DradaTor.COM.Win.Connector.WsGroups.GroupTaskCategoryView  categoryView
                                ,   DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView     status
                                )
        {
            // Makes no service call and leaves response as it was; the group and category views
            // are converted from the groups service types into the tasks service types by member
            // name through Utils.CastToObject.
            request = new DradaTor.COM.Win.Connector.WsTasks.WsRequest();
            // Resets the shared timestamp to now so every date set below is the same.
            SetTimestamp(null);

            request.group = Utils.CastToObject(groupView, typeof(DradaTor.COM.Win.Connector.WsTasks.GroupView)) as DradaTor.COM.Win.Connector.WsTasks.GroupView;
            request.category = Utils.CastToObject(categoryView, typeof(DradaTor.COM.Win.Connector.WsTasks.GroupTaskCategoryView)) as DradaTor.COM.Win.Connector.WsTasks.GroupTaskCategoryView;

            request.task = new DradaTor.COM.Win.Connector.WsTasks.TaskView();
            // Task id 0 marks a task that has not been saved yet.
            request.task.taskId        = 0;
            request.task.groupId       = request.group.groupId;
            request.task.domainId      = request.group.domainId;
            request.task.categoryId    = request.category.categoryId;
            request.task.parentTaskId  = parentTaskId;

            request.task.masterStatusDate = timestamp;
            // The signed-in account becomes status setter, creator, owner and responsible person.
            request.task.statusBy          = session.AccountId;
            request.task.statusDate        = timestamp;

            request.task.name = "";
            request.task.createdDate   = timestamp;
            request.task.createdBy     = session.AccountId;
            request.task.ownerId       = session.AccountId;
            request.task.priority      = "None";
            request.task.pctOfParentTask = null;

            request.task.statusSet  = status.statusSet;
            request.task.statusCode = status.statusCode;

            // An empty setMasterStatus becomes null, not an empty string; for example "" gives
            // null and "X" stays "X".
            request.task.masterStatus     = ((status.setMasterStatus.Length > 0) ? status.setMasterStatus : null);
            request.task.responsibleId     = session.AccountId;
            request.task.responsibleSetKind = status.actionResponsible;

            // The Added state marks the task view as a new record for the save.
            request.task.m_state = DradaTor.COM.Win.Connector.WsTasks.ViewState.Added;
        }

        /// <summary>
        /// Asks the service for the creation context of groupId, sending a null parent as an empty
        /// string, then picks the group and category out of the returned lists.
        /// </summary>
        public void PrepareNew(UInt64? parentTaskId, UInt64 groupId, UInt64? categoryId)
        {
            response = client.CreateTaskInit(groupId.ToString(), parentTaskId == null ? "" : parentTaskId.Value.ToString());
            // Result code 0 means success and 1 carries an error message; any other code leaves
            // request unchanged and raises nothing.
            if (response.result.resultCode == 0)
            {
                request = new DradaTor.COM.Win.Connector.WsTasks.WsRequest();
                SetTimestamp(null);

                // The loop stops at the first group whose id matches.
                for (int i = 0; i < response.groups.Length && request.group == null; i++)
                {
                    if (response.groups[i].groupId == groupId)
                        request.group = response.groups[i];
                }

                if (request.group == null)
                    throw new TsException("DradaTor.COM group [id = "+ groupId + "] is not available. Please check, if the group is not already Closed or Deleted.");

                // With no categoryId the group's default category is used; for example a null
                // categoryId and a defaultCategoryId of 7 select category 7.
                UInt64 useCategoryId = (categoryId == null) ? request.group.defaultCategoryId : categoryId.Value;

                for (int i = 0; i < response.categories.Length && request.category == null; i++)
                {
                    // Category ids are compared by their string form.
                    if (response.categories[i].categoryId.ToString() == useCategoryId.ToString())
                        request.category = response.categories[i];
                }

                if (request.category == null)
                    throw new TsException("Internal error: Selected category master record not found in the request object!");

                request.task = new DradaTor.COM.Win.Connector.WsTasks.TaskView();
                request.task.taskId = 0;
                request.task.groupId = request.group.groupId;
                request.task.domainId = request.group.domainId;
                request.task.categoryId = request.category.categoryId;
                // The parent id comes from the parentTask the service returned, not from the
                // argument, so a parent the service did not return gives null.
                request.task.parentTaskId = (response.parentTask == null) ? (UInt64?)null : response.parentTask.taskId;

                request.task.masterStatusDate = timestamp;
                request.task.statusBy = session.AccountId;
                request.task.statusDate = timestamp;

                request.task.name = "";
                request.task.createdDate = timestamp;
                request.task.createdBy = session.AccountId;
                request.task.ownerId = session.AccountId;
                request.task.priority = "None";
                request.task.pctOfParentTask = null;

                // Only an explicit categoryId goes through SetTaskCategory, which may set the
                // status set and reload the successor statuses; on the default-category path
                // statusSet is not set here and SetStatus fills it later.
                if (categoryId != null)
                    this.SetTaskCategory(categoryId.Value);

                request.task.m_state = DradaTor.COM.Win.Connector.WsTasks.ViewState.Added;
            }
            else if (response.result.resultCode == 1)
                throw new TsException(response.result.message);
        }

        /// <summary>
        /// Adopts a request that is already built, such as the request part returned by
        /// Deserialize; response is not touched, so SetStatus still needs an earlier service
        /// response.
        /// </summary>
        public void PrepareNew(DradaTor.COM.Win.Connector.WsTasks.WsRequest request)
        {
            this.request = request;
        }

        /// <summary>
        /// Sends the prepared request; on code 0 the request is dropped so the same object is not
        /// sent again, and response keeps the save result for LastResult and LastMessage.
        /// </summary>
        public void Create()
        {
            response = client.CreateTaskSave(request);
            if (response.result.resultCode == 0)
            {
                request = null;
            }
            else if (response.result.resultCode == 1)
                throw new TsException(response.result.message);
        }

        /// <summary>
        /// Picks a successor status from the last response: the first one when statusCode is null,
        /// otherwise the one whose code matches.
        /// </summary>
        public void SetStatus(String statusCode = null, String responsibleId = null)
        {
            DradaTor.COM.Win.Connector.WsTasks.GroupTaskStatusView status = null;
            DradaTor.COM.Win.Connector.WsTasks.WsResponse statusResponse = null;

            // Needs both a prepared request and a response holding a successor list, as the
            // id-based PrepareNew leaves them.
            if (request == null || response == null || (response != null && response.succStatuses == null))
                throw new TsException("Internal error. New task object is not properly initialized.");

            // A null code with an empty list falls through to the loop, which finds nothing, so
            // the call ends in the exception below.
            if (statusCode == null && response.succStatuses.Length > 0)
                status = response.succStatuses[0];
            else
            {
                for (int i = 0; i < response.succStatuses.Length && status == null; i++)
                {
                    if (response.succStatuses[i].statusCode == statusCode)
                        status = response.succStatuses[i];
                }
            }

            if (status == null)
                throw new TsException("Internal error: Selected task status master record not found in the response object!");
            
            //Changed 6.11.2014 - fix for the status set bug
            request.task.statusCode = "";
            // statusCode is cleared first, so the request sent with GetTaskCategoryFields carries
            // the new status set without a code; the chosen code goes as a separate argument and
            // is written back only after the call returns without throwing, so a thrown error
            // leaves statusCode empty.
            request.task.statusSet = status.statusSet;

            request.task.masterStatus = (status.setMasterStatus.Length > 0) ? status.setMasterStatus : null;

            // Only a status whose actionResponsible is "Select" takes the caller's responsibleId,
            // which may be null; every other kind makes the signed-in account responsible.
            request.task.responsibleId = ((status.actionResponsible == "Select") ? responsibleId : session.AccountId);
            request.task.responsibleSetKind = status.actionResponsible;

            // Fetches the "User" fields for the category and the chosen status; on success they
            // replace request.categoryFields, which discards values set earlier through
            // SetUserField.
            statusResponse = client.GetTaskCategoryFields(request, request.category.categoryId.ToString(), status.statusCode, "User");
            if (statusResponse.result.resultCode == 0)
            {
                request.categoryFields = statusResponse.categoryFields;
            }
            else if (statusResponse.result.resultCode == 1)
                throw new TsException(statusResponse.result.message);
            
            //Changed 6.11.2014 - fix for the status set bug
            request.task.statusCode = status.statusCode;
        }

        /// <summary>
        /// Set the specified task or status description to be created together with the task. 
        /// If not set or empty, the default task description will be created based on task category/status properties
        /// </summary>
        public void SetText(String taskDescription)
        {
            // Needs a prepared request, since the text is attached to it.
            if (request == null) throw new TsException("Internal error. New task object is not properly initialized.");

            // Null, empty or whitespace-only input sets taskText to null; for example "  " clears
            // any text already set.
            if (taskDescription == null || ((taskDescription != null) && (taskDescription.Trim().Length == 0)))
            {
                request.taskText = null;
            }
            else
            {
                // The first call creates the text as Added; later calls reuse it, mark it Modified
                // and overwrite all of its values.
                if (request.taskText == null)
                {
                    request.taskText = new DradaTor.COM.Win.Connector.WsTasks.TaskTextView();
                    request.taskText.m_state = DradaTor.COM.Win.Connector.WsTasks.ViewState.Added;
                }
                else request.taskText.m_state = DradaTor.COM.Win.Connector.WsTasks.ViewState.Modified;

                // The text is stamped with the shared timestamp and the signed-in account.
                request.taskText.createdDate = timestamp;
                request.taskText.createdBy = session.AccountId;
                request.taskText.type = "Description";
                request.taskText.fieldId = "";
                request.taskText.text = taskDescription;
            }
        }

        public void SetUserField(DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView fieldView)
        {
            if (request == null)
                throw new TsException("Internal error. New task object is not properly initialized.");

            if (fieldView == null)
                throw new TsException("Argument error: fieldView cannot be null.");

            // Works on a copy of categoryFields and writes a new array back.
            System.Collections.Generic.List<DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView> fields = null;
            if (request.categoryFields == null)
            {
                fields = new System.Collections.Generic.List<DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView>();
            }
            else fields = new System.Collections.Generic.List<DradaTor.COM.Win.Connector.WsTasks.CategoryFieldView>(request.categoryFields);

            // Every entry with the same fieldId is removed, and i-- re-checks the index that
            // RemoveAt shifted; for example [A, B, A] with a new A becomes [B, A'].
            for (int i = 0; i < fields.Count; i++)
            {
                if (fields[i].fieldId == fieldView.fieldId)
                {
                    fields.RemoveAt(i);
                    i--;
                }
            }

            // The new value always ends up last in the array.
            fields.Add(fieldView);
            request.categoryFields = fields.ToArray();
        }

        public void SetTiming(DateTime? start, DateTime? finish)
        {
            // Nothing changes when neither date is given or no task has been prepared.
            if (start == null && finish == null)
                return;

            if (request == null || request.task == null)
                return;

            if (request.category != null)
            {
                // Categories whose timing control is "TSC" or "Disabled" turn timing off and
                // ignore both dates.
                if (request.category.taskTimingControl == "TSC" || request.category.taskTimingControl == "Disabled")
                {
                    request.task.hasTiming = false;
                    return;
                }
            }
            // Otherwise timing is switched on and each given date is set as a fixed start or
            // finish; a null date leaves that side as it was.
            request.task.hasTiming = true;

            if (start != null)
            {
                request.task.startType = "Fix";
                request.task.startValue = start;
            }

            if (finish != null)
            {
                request.task.finishType = "Fix";
                request.task.finishValue = finish;
            }
        }

        /// <summary>
        /// Interface to change the new request's category/status-set for the new task
        /// </summary>
        public void SetTaskCategory(UInt64 categoryId)
        {
            DradaTor.COM.Win.Connector.WsTasks.GroupTaskCategoryView categoryView = null;
            DradaTor.COM.Win.Connector.WsTasks.WsResponse succStatusResp = null;

            // Looks the category up in the list from the init response; a match on
            // response.category below takes precedence over it.
            if (response.categories != null)
            {
                for (int i = 0; i < response.categories.Length && categoryView == null; i++)
                {
                    if (response.categories[i].categoryId == categoryId)
                        categoryView = response.categories[i];
                }
            }

            if (response.category != null && response.category.categoryId == categoryId)
                categoryView = response.category;

            // Throws when neither the list nor response.category holds the id.
            if (categoryView == null)
                throw new TsException("Unable initialize the task object, because selected group task category not found in response object!");

            request.category = categoryView;
            request.task.categoryId = categoryView.categoryId;


            //Change the category and re-set the successor-statuses when the categoryviews' status set seems to be different
            if (categoryView.statusSet != request.task.statusSet)
            {
                // A saved task (id greater than 0) whose current status set differs from the new
                // category's can't switch; a new task can, and then gets the category's status set
                // and a fresh successor list read with task id "0".
                if ((response.task != null && response.task.taskId > 0) && (response.task.statusSet != categoryView.statusSet))
                {
                    throw new TsException("Task category cannot be changed because the category is defined for different Status Set.");
                }
                else
                {
                    //Set the new status set of the task
                    request.task.statusSet = categoryView.statusSet;

                    //Refresh the succ-statuses as the statusSet has been changed
                    //Call the method in more appropiate way - depending on the task has been set or not yet (0-version)
                    if (response.task != null && response.task.taskId > 0)
                    {
                        //Re-read new Category's status set master and valid successor statuses - with associated extra info - Task is existing one
                        succStatusResp = client.GetTaskStatusSuccessors(
                            response.task.taskId.ToString()
                            , request.group.groupId.ToString()
                            , categoryView.domainId.ToString()
                            , categoryView.categoryId.ToString()
                            , categoryView.statusSet
                            , Boolean.TrueString);
                    }
                    else
                    {
                        //Task is a new one - we are using the version = 0
                        //Re-read new Category's status set master and valid successor statuses - with associated extra info - Task is new one
                        succStatusResp = client.GetTaskStatusSuccessors(
                            "0"
                            , request.group.groupId.ToString()
                            , categoryView.domainId.ToString()
                            , categoryView.categoryId.ToString()
                            , categoryView.statusSet
                            , Boolean.TrueString);
                    }

                    //Evaluate success of status enlisting and ...
                    if (succStatusResp.result.resultCode == 1)
                    {
                        // Code 1 stops with the service message; any other code, including 0,
                        // replaces the successor list in response that SetStatus later reads.
                        throw new TsException(succStatusResp.result.message);
                    }
                    else
                    {
                        //Refresh succ-statuses - reload the status view
                        this.response.succStatuses = succStatusResp.succStatuses;
                    }
                }
            }
        }

        public void SetTimestamp(DateTime? timestamp)
        {
            // Null means now. PrepareNew calls this itself, so a custom value set after PrepareNew
            // affects only later stamps such as SetText, not the dates PrepareNew already wrote.
            this.timestamp = timestamp == null ? DateTime.Now : timestamp.Value;
        }

        public String Serialize()
        {
            // With no response result yet, an empty WsResult is written, so the XML always holds
            // both parts.
            String ser = null;
            if (response != null && response.result != null)
                ser = Task.Serialize(request, response.result);
            else
            {
                DradaTor.COM.Win.Connector.WsTasks.WsResult result = new DradaTor.COM.Win.Connector.WsTasks.WsResult();
                ser = Task.Serialize(request, result);
            }
            return ser;
        }

        /// <summary>
        /// Points a new service client at the Tasks endpoint of the profile's provider and shares
        /// the session's cookie container, so cookies gathered on that container go out with each
        /// request.
        /// </summary>
        private DradaTor.COM.Win.Connector.WsTasks.Tasks CreateClient(Session session)
        {
            DradaTor.COM.Win.Connector.WsTasks.Tasks taskClient = new DradaTor.COM.Win.Connector.WsTasks.Tasks();

            taskClient.Url = TsUtils.BuildWebServicePath(session.Profile.SecuredConnection, session.Profile.Provider, "Tasks");
            taskClient.CookieContainer = session.HttpCookies;

            //Check the proxy status and define it together with authorization
            System.Uri proxy;
            // GetProxy returns the target URL itself when the system proxy would bypass it.
            proxy = System.Net.WebRequest.DefaultWebProxy.GetProxy(new System.Uri(taskClient.Url));

            //Check only if proxy enabled
            if (session.Profile.UseProxy == true)
            {
                // With auto-detection on, a proxy is set only when the system reports one for this
                // URL; with it off, the configured ProxyAddr is used. When UseProxy is false
                // nothing is set here.
                if (session.Profile.ProxyAutoDetection == false || (session.Profile.ProxyAutoDetection == true && proxy.ToString() != taskClient.Url))
                {
                    string proxyUrl = (session.Profile.ProxyAutoDetection == true) ? proxy.ToString() : session.Profile.ProxyAddr;

                    if (!proxyUrl.ToLower().StartsWith("http://"))
                    {
                        //Prepend the proxy address with the protocol supported
                        proxyUrl = "http://" + proxyUrl;
                    }

                    // The profile's proxy password is copied one character at a time into a
                    // SecureString to build the NetworkCredential.
                    System.Security.SecureString ssPassword = new System.Security.SecureString();
                    foreach (char passwordChar in session.Profile.ProxyPassword)
                    {
                        ssPassword.AppendChar(passwordChar);
                    }

                    System.Net.WebProxy wp = new System.Net.WebProxy();
                    wp.Address = new Uri(proxyUrl);

                    wp.Credentials = new System.Net.NetworkCredential(session.Profile.ProxyUser, ssPassword);

                    taskClient.Proxy = wp;
                }
            }

            return taskClient;
        }

        public static DradaTor.COM.Win.Connector.Task.Serialized Deserialize(String serializedTask)
        {
            DradaTor.COM.Win.Connector.Task.Serialized ts = null;
            System.IO.StringReader sr = null;
            XmlSerializer xs = null;
            System.Xml.XmlTextReader xr = null;

            //Deserialize back to response object
            sr = new System.IO.StringReader(serializedTask);
            xs = new System.Xml.Serialization.XmlSerializer(typeof(DradaTor.COM.Win.Connector.Task.Serialized));
            xr = new System.Xml.XmlTextReader(sr);
            // DTDs in the input are refused, so a document that contains one fails to read.
            xr.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            ts = xs.Deserialize(xr) as DradaTor.COM.Win.Connector.Task.Serialized;

            return ts;
        }

        public static String Serialize(DradaTor.COM.Win.Connector.WsTasks.WsRequest request, DradaTor.COM.Win.Connector.WsTasks.WsResult result)
        {
            String ser = null;
            DradaTor.COM.Win.Connector.Task.Serialized ts = new DradaTor.COM.Win.Connector.Task.Serialized();

            try
            {
                ts.request = request;
                ts.result = result;

                XmlSerializer xs = new XmlSerializer(ts.GetType());
                StringWriter wr = new StringWriter();

                xs.Serialize(wr, ts);
                ser = wr.ToString();
            }
            catch (Exception e)
            {
                // Any failure is rethrown as TsSerializeException, which keeps only the original
                // message.
                throw new TsSerializeException(e);
            }

            return ser;
        }

    }
}
