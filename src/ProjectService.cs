namespace Zensario.Library.Model {
    [System.Xml.Serialization.XmlType("ProjectService")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
    public class ProjectService : IProjectService, NClassify.Library.IDispatchStub, System.IDisposable {
        private bool _dispose;
        private readonly NClassify.Library.IDispatchStub _dispatch;
        public ProjectService(NClassify.Library.IDispatchStub dispatch) : this(dispatch, true) {
        }
        public ProjectService(NClassify.Library.IDispatchStub dispatch, bool dispose) {
            if (dispatch == null) {
                throw new System.ArgumentNullException("dispatch");
            }
            _dispatch = dispatch;
            _dispose = dispose;
        }
        public void Dispose() {
            if (_dispose) {
                _dispose = false;
                _dispatch.Dispose();
            }
        }
        protected virtual void Invoke<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, NClassify.Library.IMessage where TResponse : class, NClassify.Library.IBuilder {
            _dispatch.CallMethod<TRequest, TResponse>(methodName, request, response);
        }
        void global::NClassify.Library.IDispatchStub.CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) {
            this.Invoke<TRequest, TResponse>(methodName, request, response);
        }
        public ProjectIdentity Create(ProjectRequest projectRequest) {
            ProjectIdentity response = new ProjectIdentity();
            this.Invoke<ProjectRequest, ProjectIdentity>("create", projectRequest, response);
            return response;
        }
        public void Update(ProjectRequest projectRequest) {
            this.Invoke<ProjectRequest, NClassify.Library.EmptyMessage>("update", projectRequest, NClassify.Library.EmptyMessage.DefaultInstance);
        }
        public ProjectResponse Get(ProjectIdentity projectIdentity) {
            ProjectResponse response = new ProjectResponse();
            this.Invoke<ProjectIdentity, ProjectResponse>("get", projectIdentity, response);
            return response;
        }
        public void Delete(ProjectIdentity projectIdentity) {
            this.Invoke<ProjectIdentity, NClassify.Library.EmptyMessage>("delete", projectIdentity, NClassify.Library.EmptyMessage.DefaultInstance);
        }
        public ProjectsResponse List(ProjectsRequest projectsRequest) {
            ProjectsResponse response = new ProjectsResponse();
            this.Invoke<ProjectsRequest, ProjectsResponse>("list", projectsRequest, response);
            return response;
        }
        [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
        [System.Diagnostics.DebuggerNonUserCode]
        public class Dispatch : NClassify.Library.IDispatchStub, System.IDisposable {
            private bool _dispose;
            private readonly IProjectService _dispatch;
            public Dispatch(IProjectService dispatch) : this(dispatch, true) {
            }
            public Dispatch(IProjectService dispatch, bool dispose) {
                if (dispatch == null) {
                    throw new System.ArgumentNullException("dispatch");
                }
                _dispatch = dispatch;
                _dispose = dispose && dispatch is System.IDisposable;
            }
            public void Dispose() {
                if (_dispose) {
                    _dispose = false;
                    ((System.IDisposable)_dispatch).Dispose();
                }
            }
            public void CallMethod<TRequest, TResponse>(string methodName, TRequest request, TResponse response) where TRequest : class, NClassify.Library.IMessage where TResponse : class, NClassify.Library.IBuilder {
                int found;
                string[] methodNames = new string[5];
                methodNames[0] = "create";
                methodNames[1] = "delete";
                methodNames[2] = "get";
                methodNames[3] = "list";
                methodNames[4] = "update";
                found = System.Array.BinarySearch<string>(methodNames, methodName, System.StringComparer.Ordinal);
                switch (found) {
                case 0:
                    response.MergeFrom(_dispatch.Create((ProjectRequest)(object)request));
                    return;
                case 1:
                    _dispatch.Delete((ProjectIdentity)(object)request);
                    return;
                case 2:
                    response.MergeFrom(_dispatch.Get((ProjectIdentity)(object)request));
                    return;
                case 3:
                    response.MergeFrom(_dispatch.List((ProjectsRequest)(object)request));
                    return;
                case 4:
                    _dispatch.Update((ProjectRequest)(object)request);
                    return;
                default:
                    throw new System.MissingMethodException(typeof(IProjectService).FullName, methodName);
                }
            }
        }
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("NClassify.Generator", "0.1")]
        public class ServerStub : NClassify.Library.IServerStub {
            private bool _dispose;
            private readonly NClassify.Library.IDispatchStub _dispatch;
            public ServerStub(IProjectService dispatch) : this(new ProjectService.Dispatch(dispatch), true) {
            }
            public ServerStub(IProjectService dispatch, bool dispose) : this(new ProjectService.Dispatch(dispatch), dispose) {
            }
            public ServerStub(NClassify.Library.IDispatchStub dispatch) : this(dispatch, true) {
            }
            public ServerStub(NClassify.Library.IDispatchStub dispatch, bool dispose) {
                if (dispatch == null) {
                    throw new System.ArgumentNullException("dispatch");
                }
                _dispatch = dispatch;
                _dispose = dispose;
            }
            public void Dispose() {
                if (_dispose) {
                    _dispose = false;
                    _dispatch.Dispose();
                }
            }
            public NClassify.Library.IMessage CallMethod(string methodName, System.Action<NClassify.Library.IBuilder> readInput) {
                int found;
                ProjectRequest createRequest;
                ProjectIdentity createResponse, deleteRequest, getRequest;
                ProjectResponse getResponse;
                ProjectsRequest listRequest;
                ProjectsResponse listResponse;
                ProjectRequest updateRequest;
                string[] methodNames = new string[5];
                methodNames[0] = "create";
                methodNames[1] = "delete";
                methodNames[2] = "get";
                methodNames[3] = "list";
                methodNames[4] = "update";
                found = System.Array.BinarySearch<string>(methodNames, methodName, System.StringComparer.Ordinal);
                switch (found) {
                case 0:
                    createRequest = new ProjectRequest();
                    readInput.Invoke(createRequest);
                    createResponse = new ProjectIdentity();
                    _dispatch.CallMethod<ProjectRequest, ProjectIdentity>(methodName, createRequest, createResponse);
                    return createResponse;
                case 1:
                    deleteRequest = new ProjectIdentity();
                    readInput.Invoke(deleteRequest);
                    _dispatch.CallMethod<ProjectIdentity, NClassify.Library.EmptyMessage>(methodName, deleteRequest, NClassify.Library.EmptyMessage.DefaultInstance);
                    return NClassify.Library.EmptyMessage.DefaultInstance;
                case 2:
                    getRequest = new ProjectIdentity();
                    readInput.Invoke(getRequest);
                    getResponse = new ProjectResponse();
                    _dispatch.CallMethod<ProjectIdentity, ProjectResponse>(methodName, getRequest, getResponse);
                    return getResponse;
                case 3:
                    listRequest = new ProjectsRequest();
                    readInput.Invoke(listRequest);
                    listResponse = new ProjectsResponse();
                    _dispatch.CallMethod<ProjectsRequest, ProjectsResponse>(methodName, listRequest, listResponse);
                    return listResponse;
                case 4:
                    updateRequest = new ProjectRequest();
                    readInput.Invoke(updateRequest);
                    _dispatch.CallMethod<ProjectRequest, NClassify.Library.EmptyMessage>(methodName, updateRequest, NClassify.Library.EmptyMessage.DefaultInstance);
                    return NClassify.Library.EmptyMessage.DefaultInstance;
                default:
                    throw new System.MissingMethodException(typeof(IProjectService).FullName, methodName);
                }
            }
        }
    }
}
