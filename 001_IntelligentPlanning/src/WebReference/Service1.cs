namespace IntelligentPlanning.WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback AddTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ModifyUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanByUIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIDPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlanByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClearPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFavOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFavOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelFavOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Service1() {
            this.Url = global::IntelligentPlanning.Properties.Settings.Default.verify_WebReference_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.Url;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return base.UseDefaultCredentials;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AddTemplateCompletedEventHandler AddTemplateCompleted;
        
        /// <remarks/>
        public event UpdateTemplateCompletedEventHandler UpdateTemplateCompleted;
        
        /// <remarks/>
        public event DelTemplateCompletedEventHandler DelTemplateCompleted;
        
        /// <remarks/>
        public event GetTemplateCompletedEventHandler GetTemplateCompleted;
        
        /// <remarks/>
        public event AddPlanCompletedEventHandler AddPlanCompleted;
        
        /// <remarks/>
        public event DelPlanCompletedEventHandler DelPlanCompleted;
        
        /// <remarks/>
        public event RegUserCompletedEventHandler RegUserCompleted;
        
        /// <remarks/>
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        /// <remarks/>
        public event ModifyUserCompletedEventHandler ModifyUserCompleted;
        
        /// <remarks/>
        public event GetPlanByUIDCompletedEventHandler GetPlanByUIDCompleted;
        
        /// <remarks/>
        public event GetPlanCompletedEventHandler GetPlanCompleted;
        
        /// <remarks/>
        public event GetPlanByUserCompletedEventHandler GetPlanByUserCompleted;
        
        /// <remarks/>
        public event GetIDPlanCompletedEventHandler GetIDPlanCompleted;
        
        /// <remarks/>
        public event GetPlanStatusCompletedEventHandler GetPlanStatusCompleted;
        
        /// <remarks/>
        public event GetPlanByTypeCompletedEventHandler GetPlanByTypeCompleted;
        
        /// <remarks/>
        public event SearchPlanCompletedEventHandler SearchPlanCompleted;
        
        /// <remarks/>
        public event ClearPlanCompletedEventHandler ClearPlanCompleted;
        
        /// <remarks/>
        public event GetFavCompletedEventHandler GetFavCompleted;
        
        /// <remarks/>
        public event AddFavCompletedEventHandler AddFavCompleted;
        
        /// <remarks/>
        public event DelFavCompletedEventHandler DelFavCompleted;
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTemplate(string UUId, string Templatename, string Sign, string Run, string RunYes, string RunNo, string ReMark, int IsPlanUp, int ViewMoney, int ViewYesRate, int ViewTimes, int ViewWinExpect, int ViewWinIndex, int UserID, string md5Sign) {
            object[] results = this.Invoke("AddTemplate", new object[] {
                        UUId,
                        Templatename,
                        Sign,
                        Run,
                        RunYes,
                        RunNo,
                        ReMark,
                        IsPlanUp,
                        ViewMoney,
                        ViewYesRate,
                        ViewTimes,
                        ViewWinExpect,
                        ViewWinIndex,
                        UserID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddTemplateAsync(string UUId, string Templatename, string Sign, string Run, string RunYes, string RunNo, string ReMark, int IsPlanUp, int ViewMoney, int ViewYesRate, int ViewTimes, int ViewWinExpect, int ViewWinIndex, int UserID, string md5Sign) {
            this.AddTemplateAsync(UUId, Templatename, Sign, Run, RunYes, RunNo, ReMark, IsPlanUp, ViewMoney, ViewYesRate, ViewTimes, ViewWinExpect, ViewWinIndex, UserID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddTemplateAsync(string UUId, string Templatename, string Sign, string Run, string RunYes, string RunNo, string ReMark, int IsPlanUp, int ViewMoney, int ViewYesRate, int ViewTimes, int ViewWinExpect, int ViewWinIndex, int UserID, string md5Sign, object userState) {
            if ((this.AddTemplateOperationCompleted == null)) {
                this.AddTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTemplateOperationCompleted);
            }
            this.InvokeAsync("AddTemplate", new object[] {
                        UUId,
                        Templatename,
                        Sign,
                        Run,
                        RunYes,
                        RunNo,
                        ReMark,
                        IsPlanUp,
                        ViewMoney,
                        ViewYesRate,
                        ViewTimes,
                        ViewWinExpect,
                        ViewWinIndex,
                        UserID,
                        md5Sign}, this.AddTemplateOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAddTemplateOperationCompleted(object arg) {
            if ((this.AddTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTemplateCompleted(this, new AddTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTemplate(string UUId, string Templatename, string Sign, string Run, string RunYes, string RunNo, string ReMark, int IsPlanUp, int ViewMoney, int ViewYesRate, int ViewTimes, int ViewWinExpect, int ViewWinIndex, int UserID, string md5Sign) {
            object[] results = this.Invoke("UpdateTemplate", new object[] {
                        UUId,
                        Templatename,
                        Sign,
                        Run,
                        RunYes,
                        RunNo,
                        ReMark,
                        IsPlanUp,
                        ViewMoney,
                        ViewYesRate,
                        ViewTimes,
                        ViewWinExpect,
                        ViewWinIndex,
                        UserID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateTemplateAsync(string UUId, string Templatename, string Sign, string Run, string RunYes, string RunNo, string ReMark, int IsPlanUp, int ViewMoney, int ViewYesRate, int ViewTimes, int ViewWinExpect, int ViewWinIndex, int UserID, string md5Sign) {
            this.UpdateTemplateAsync(UUId, Templatename, Sign, Run, RunYes, RunNo, ReMark, IsPlanUp, ViewMoney, ViewYesRate, ViewTimes, ViewWinExpect, ViewWinIndex, UserID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateTemplateAsync(string UUId, string Templatename, string Sign, string Run, string RunYes, string RunNo, string ReMark, int IsPlanUp, int ViewMoney, int ViewYesRate, int ViewTimes, int ViewWinExpect, int ViewWinIndex, int UserID, string md5Sign, object userState) {
            if ((this.UpdateTemplateOperationCompleted == null)) {
                this.UpdateTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTemplateOperationCompleted);
            }
            this.InvokeAsync("UpdateTemplate", new object[] {
                        UUId,
                        Templatename,
                        Sign,
                        Run,
                        RunYes,
                        RunNo,
                        ReMark,
                        IsPlanUp,
                        ViewMoney,
                        ViewYesRate,
                        ViewTimes,
                        ViewWinExpect,
                        ViewWinIndex,
                        UserID,
                        md5Sign}, this.UpdateTemplateOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnUpdateTemplateOperationCompleted(object arg) {
            if ((this.UpdateTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTemplateCompleted(this, new UpdateTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DelTemplate(string UUId, int UserID, string md5Sign) {
            object[] results = this.Invoke("DelTemplate", new object[] {
                        UUId,
                        UserID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DelTemplateAsync(string UUId, int UserID, string md5Sign) {
            this.DelTemplateAsync(UUId, UserID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DelTemplateAsync(string UUId, int UserID, string md5Sign, object userState) {
            if ((this.DelTemplateOperationCompleted == null)) {
                this.DelTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelTemplateOperationCompleted);
            }
            this.InvokeAsync("DelTemplate", new object[] {
                        UUId,
                        UserID,
                        md5Sign}, this.DelTemplateOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDelTemplateOperationCompleted(object arg) {
            if ((this.DelTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelTemplateCompleted(this, new DelTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTemplate", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTemplate(int UserID, string md5Sign) {
            object[] results = this.Invoke("GetTemplate", new object[] {
                        UserID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetTemplateAsync(int UserID, string md5Sign) {
            this.GetTemplateAsync(UserID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetTemplateAsync(int UserID, string md5Sign, object userState) {
            if ((this.GetTemplateOperationCompleted == null)) {
                this.GetTemplateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTemplateOperationCompleted);
            }
            this.InvokeAsync("GetTemplate", new object[] {
                        UserID,
                        md5Sign}, this.GetTemplateOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetTemplateOperationCompleted(object arg) {
            if ((this.GetTemplateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTemplateCompleted(this, new GetTemplateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddPlan(int UserID, string UserName, int IsShare, string GUID, int LotteryID, string PlayName, string PostionName, int BeginExpect, int EndExpect, string Times, int NumberCount, int Cycle, double Output, double Gain, double PrizeMode, string NumberValue, double BetMode, string md5Sign) {
            object[] results = this.Invoke("AddPlan", new object[] {
                        UserID,
                        UserName,
                        IsShare,
                        GUID,
                        LotteryID,
                        PlayName,
                        PostionName,
                        BeginExpect,
                        EndExpect,
                        Times,
                        NumberCount,
                        Cycle,
                        Output,
                        Gain,
                        PrizeMode,
                        NumberValue,
                        BetMode,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddPlanAsync(int UserID, string UserName, int IsShare, string GUID, int LotteryID, string PlayName, string PostionName, int BeginExpect, int EndExpect, string Times, int NumberCount, int Cycle, double Output, double Gain, double PrizeMode, string NumberValue, double BetMode, string md5Sign) {
            this.AddPlanAsync(UserID, UserName, IsShare, GUID, LotteryID, PlayName, PostionName, BeginExpect, EndExpect, Times, NumberCount, Cycle, Output, Gain, PrizeMode, NumberValue, BetMode, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddPlanAsync(int UserID, string UserName, int IsShare, string GUID, int LotteryID, string PlayName, string PostionName, int BeginExpect, int EndExpect, string Times, int NumberCount, int Cycle, double Output, double Gain, double PrizeMode, string NumberValue, double BetMode, string md5Sign, object userState) {
            if ((this.AddPlanOperationCompleted == null)) {
                this.AddPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPlanOperationCompleted);
            }
            this.InvokeAsync("AddPlan", new object[] {
                        UserID,
                        UserName,
                        IsShare,
                        GUID,
                        LotteryID,
                        PlayName,
                        PostionName,
                        BeginExpect,
                        EndExpect,
                        Times,
                        NumberCount,
                        Cycle,
                        Output,
                        Gain,
                        PrizeMode,
                        NumberValue,
                        BetMode,
                        md5Sign}, this.AddPlanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAddPlanOperationCompleted(object arg) {
            if ((this.AddPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPlanCompleted(this, new AddPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DelPlan(int UserID, string GUID, string md5Sign) {
            object[] results = this.Invoke("DelPlan", new object[] {
                        UserID,
                        GUID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DelPlanAsync(int UserID, string GUID, string md5Sign) {
            this.DelPlanAsync(UserID, GUID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DelPlanAsync(int UserID, string GUID, string md5Sign, object userState) {
            if ((this.DelPlanOperationCompleted == null)) {
                this.DelPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelPlanOperationCompleted);
            }
            this.InvokeAsync("DelPlan", new object[] {
                        UserID,
                        GUID,
                        md5Sign}, this.DelPlanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDelPlanOperationCompleted(object arg) {
            if ((this.DelPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelPlanCompleted(this, new DelPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RegUser(string UserName, string PassWord, string Email, string NickName, int AgentID, string md5Sign) {
            object[] results = this.Invoke("RegUser", new object[] {
                        UserName,
                        PassWord,
                        Email,
                        NickName,
                        AgentID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RegUserAsync(string UserName, string PassWord, string Email, string NickName, int AgentID, string md5Sign) {
            this.RegUserAsync(UserName, PassWord, Email, NickName, AgentID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RegUserAsync(string UserName, string PassWord, string Email, string NickName, int AgentID, string md5Sign, object userState) {
            if ((this.RegUserOperationCompleted == null)) {
                this.RegUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegUserOperationCompleted);
            }
            this.InvokeAsync("RegUser", new object[] {
                        UserName,
                        PassWord,
                        Email,
                        NickName,
                        AgentID,
                        md5Sign}, this.RegUserOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRegUserOperationCompleted(object arg) {
            if ((this.RegUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegUserCompleted(this, new RegUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginUser(string UserName, string PassWord) {
            object[] results = this.Invoke("LoginUser", new object[] {
                        UserName,
                        PassWord});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoginUserAsync(string UserName, string PassWord) {
            this.LoginUserAsync(UserName, PassWord, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoginUserAsync(string UserName, string PassWord, object userState) {
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            this.InvokeAsync("LoginUser", new object[] {
                        UserName,
                        PassWord}, this.LoginUserOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ModifyUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ModifyUser(string UserID, string OPassWord, string PassWord, string PassWord2, string md5Sign) {
            object[] results = this.Invoke("ModifyUser", new object[] {
                        UserID,
                        OPassWord,
                        PassWord,
                        PassWord2,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ModifyUserAsync(string UserID, string OPassWord, string PassWord, string PassWord2, string md5Sign) {
            this.ModifyUserAsync(UserID, OPassWord, PassWord, PassWord2, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ModifyUserAsync(string UserID, string OPassWord, string PassWord, string PassWord2, string md5Sign, object userState) {
            if ((this.ModifyUserOperationCompleted == null)) {
                this.ModifyUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModifyUserOperationCompleted);
            }
            this.InvokeAsync("ModifyUser", new object[] {
                        UserID,
                        OPassWord,
                        PassWord,
                        PassWord2,
                        md5Sign}, this.ModifyUserOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnModifyUserOperationCompleted(object arg) {
            if ((this.ModifyUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ModifyUserCompleted(this, new ModifyUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlanByUID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPlanByUID(string UID, string md5Sign) {
            object[] results = this.Invoke("GetPlanByUID", new object[] {
                        UID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanByUIDAsync(string UID, string md5Sign) {
            this.GetPlanByUIDAsync(UID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanByUIDAsync(string UID, string md5Sign, object userState) {
            if ((this.GetPlanByUIDOperationCompleted == null)) {
                this.GetPlanByUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanByUIDOperationCompleted);
            }
            this.InvokeAsync("GetPlanByUID", new object[] {
                        UID,
                        md5Sign}, this.GetPlanByUIDOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetPlanByUIDOperationCompleted(object arg) {
            if ((this.GetPlanByUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanByUIDCompleted(this, new GetPlanByUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPlan(int UserID, string PlayName, string md5Sign) {
            object[] results = this.Invoke("GetPlan", new object[] {
                        UserID,
                        PlayName,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanAsync(int UserID, string PlayName, string md5Sign) {
            this.GetPlanAsync(UserID, PlayName, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanAsync(int UserID, string PlayName, string md5Sign, object userState) {
            if ((this.GetPlanOperationCompleted == null)) {
                this.GetPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanOperationCompleted);
            }
            this.InvokeAsync("GetPlan", new object[] {
                        UserID,
                        PlayName,
                        md5Sign}, this.GetPlanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetPlanOperationCompleted(object arg) {
            if ((this.GetPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanCompleted(this, new GetPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlanByUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPlanByUser(int UserID, string PlayName, int State, string md5Sign) {
            object[] results = this.Invoke("GetPlanByUser", new object[] {
                        UserID,
                        PlayName,
                        State,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanByUserAsync(int UserID, string PlayName, int State, string md5Sign) {
            this.GetPlanByUserAsync(UserID, PlayName, State, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanByUserAsync(int UserID, string PlayName, int State, string md5Sign, object userState) {
            if ((this.GetPlanByUserOperationCompleted == null)) {
                this.GetPlanByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanByUserOperationCompleted);
            }
            this.InvokeAsync("GetPlanByUser", new object[] {
                        UserID,
                        PlayName,
                        State,
                        md5Sign}, this.GetPlanByUserOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetPlanByUserOperationCompleted(object arg) {
            if ((this.GetPlanByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanByUserCompleted(this, new GetPlanByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetIDPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetIDPlan(int UserID, string idlist, string md5Sign) {
            object[] results = this.Invoke("GetIDPlan", new object[] {
                        UserID,
                        idlist,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetIDPlanAsync(int UserID, string idlist, string md5Sign) {
            this.GetIDPlanAsync(UserID, idlist, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetIDPlanAsync(int UserID, string idlist, string md5Sign, object userState) {
            if ((this.GetIDPlanOperationCompleted == null)) {
                this.GetIDPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIDPlanOperationCompleted);
            }
            this.InvokeAsync("GetIDPlan", new object[] {
                        UserID,
                        idlist,
                        md5Sign}, this.GetIDPlanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetIDPlanOperationCompleted(object arg) {
            if ((this.GetIDPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetIDPlanCompleted(this, new GetIDPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlanStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPlanStatus(string UserID, string playname) {
            object[] results = this.Invoke("GetPlanStatus", new object[] {
                        UserID,
                        playname});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanStatusAsync(string UserID, string playname) {
            this.GetPlanStatusAsync(UserID, playname, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanStatusAsync(string UserID, string playname, object userState) {
            if ((this.GetPlanStatusOperationCompleted == null)) {
                this.GetPlanStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanStatusOperationCompleted);
            }
            this.InvokeAsync("GetPlanStatus", new object[] {
                        UserID,
                        playname}, this.GetPlanStatusOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetPlanStatusOperationCompleted(object arg) {
            if ((this.GetPlanStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanStatusCompleted(this, new GetPlanStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPlanByType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPlanByType(string playname, int pageNo) {
            object[] results = this.Invoke("GetPlanByType", new object[] {
                        playname,
                        pageNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanByTypeAsync(string playname, int pageNo) {
            this.GetPlanByTypeAsync(playname, pageNo, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetPlanByTypeAsync(string playname, int pageNo, object userState) {
            if ((this.GetPlanByTypeOperationCompleted == null)) {
                this.GetPlanByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlanByTypeOperationCompleted);
            }
            this.InvokeAsync("GetPlanByType", new object[] {
                        playname,
                        pageNo}, this.GetPlanByTypeOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetPlanByTypeOperationCompleted(object arg) {
            if ((this.GetPlanByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPlanByTypeCompleted(this, new GetPlanByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SearchPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SearchPlan(string playname, string keyWord, int pageNo) {
            object[] results = this.Invoke("SearchPlan", new object[] {
                        playname,
                        keyWord,
                        pageNo});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SearchPlanAsync(string playname, string keyWord, int pageNo) {
            this.SearchPlanAsync(playname, keyWord, pageNo, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SearchPlanAsync(string playname, string keyWord, int pageNo, object userState) {
            if ((this.SearchPlanOperationCompleted == null)) {
                this.SearchPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchPlanOperationCompleted);
            }
            this.InvokeAsync("SearchPlan", new object[] {
                        playname,
                        keyWord,
                        pageNo}, this.SearchPlanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSearchPlanOperationCompleted(object arg) {
            if ((this.SearchPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchPlanCompleted(this, new SearchPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ClearPlan", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ClearPlan(int UserID, string md5Sign) {
            object[] results = this.Invoke("ClearPlan", new object[] {
                        UserID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearPlanAsync(int UserID, string md5Sign) {
            this.ClearPlanAsync(UserID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearPlanAsync(int UserID, string md5Sign, object userState) {
            if ((this.ClearPlanOperationCompleted == null)) {
                this.ClearPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearPlanOperationCompleted);
            }
            this.InvokeAsync("ClearPlan", new object[] {
                        UserID,
                        md5Sign}, this.ClearPlanOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnClearPlanOperationCompleted(object arg) {
            if ((this.ClearPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearPlanCompleted(this, new ClearPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFav", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFav(int UserID, string md5Sign) {
            object[] results = this.Invoke("GetFav", new object[] {
                        UserID,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetFavAsync(int UserID, string md5Sign) {
            this.GetFavAsync(UserID, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void GetFavAsync(int UserID, string md5Sign, object userState) {
            if ((this.GetFavOperationCompleted == null)) {
                this.GetFavOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFavOperationCompleted);
            }
            this.InvokeAsync("GetFav", new object[] {
                        UserID,
                        md5Sign}, this.GetFavOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnGetFavOperationCompleted(object arg) {
            if ((this.GetFavCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFavCompleted(this, new GetFavCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddFav", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddFav(int UserID, string NickName, int FavID, string playname, string md5Sign) {
            object[] results = this.Invoke("AddFav", new object[] {
                        UserID,
                        NickName,
                        FavID,
                        playname,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddFavAsync(int UserID, string NickName, int FavID, string playname, string md5Sign) {
            this.AddFavAsync(UserID, NickName, FavID, playname, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void AddFavAsync(int UserID, string NickName, int FavID, string playname, string md5Sign, object userState) {
            if ((this.AddFavOperationCompleted == null)) {
                this.AddFavOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFavOperationCompleted);
            }
            this.InvokeAsync("AddFav", new object[] {
                        UserID,
                        NickName,
                        FavID,
                        playname,
                        md5Sign}, this.AddFavOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnAddFavOperationCompleted(object arg) {
            if ((this.AddFavCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFavCompleted(this, new AddFavCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DelFav", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DelFav(int UserID, string NickName, int FavID, string playname, string md5Sign) {
            object[] results = this.Invoke("DelFav", new object[] {
                        UserID,
                        NickName,
                        FavID,
                        playname,
                        md5Sign});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DelFavAsync(int UserID, string NickName, int FavID, string playname, string md5Sign) {
            this.DelFavAsync(UserID, NickName, FavID, playname, md5Sign, null);
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DelFavAsync(int UserID, string NickName, int FavID, string playname, string md5Sign, object userState) {
            if ((this.DelFavOperationCompleted == null)) {
                this.DelFavOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelFavOperationCompleted);
            }
            this.InvokeAsync("DelFav", new object[] {
                        UserID,
                        NickName,
                        FavID,
                        playname,
                        md5Sign}, this.DelFavOperationCompleted, userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnDelFavOperationCompleted(object arg) {
            if ((this.DelFavCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelFavCompleted(this, new DelFavCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddTemplateCompletedEventHandler(object sender, AddTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UpdateTemplateCompletedEventHandler(object sender, UpdateTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DelTemplateCompletedEventHandler(object sender, DelTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetTemplateCompletedEventHandler(object sender, GetTemplateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddPlanCompletedEventHandler(object sender, AddPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DelPlanCompletedEventHandler(object sender, DelPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void RegUserCompletedEventHandler(object sender, RegUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RegUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RegUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LoginUserCompletedEventHandler(object sender, LoginUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class LoginUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal LoginUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ModifyUserCompletedEventHandler(object sender, ModifyUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ModifyUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ModifyUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPlanByUIDCompletedEventHandler(object sender, GetPlanByUIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanByUIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPlanByUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPlanCompletedEventHandler(object sender, GetPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPlanByUserCompletedEventHandler(object sender, GetPlanByUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanByUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPlanByUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetIDPlanCompletedEventHandler(object sender, GetIDPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIDPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetIDPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPlanStatusCompletedEventHandler(object sender, GetPlanStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPlanStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPlanByTypeCompletedEventHandler(object sender, GetPlanByTypeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanByTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPlanByTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SearchPlanCompletedEventHandler(object sender, SearchPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SearchPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SearchPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ClearPlanCompletedEventHandler(object sender, ClearPlanCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ClearPlanCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ClearPlanCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetFavCompletedEventHandler(object sender, GetFavCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFavCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFavCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddFavCompletedEventHandler(object sender, AddFavCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddFavCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddFavCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DelFavCompletedEventHandler(object sender, DelFavCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DelFavCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DelFavCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
