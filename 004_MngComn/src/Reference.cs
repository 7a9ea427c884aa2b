/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="CS_Comn_BizSoap", Namespace="https://app.example/CS/")]
public class CS_Comn_Biz : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback Comn_NTx_DataSetOperationCompleted;
    
    private System.Threading.SendOrPostCallback Comn_NTx_StringOperationCompleted;
    
    /// <remarks/>
    public CS_Comn_Biz() {
        this.Url = Client.MngComn.MngComn.mServerAddress+"/cs/cs_comn_biz.asmx";
    }
    
    /// <remarks/>
    public event Comn_NTx_DataSetCompletedEventHandler Comn_NTx_DataSetCompleted;
    
    /// <remarks/>
    public event Comn_NTx_StringCompletedEventHandler Comn_NTx_StringCompleted;
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://app.example/CS/Comn_NTx_DataSet", RequestNamespace="https://app.example/CS/", ResponseNamespace="https://app.example/CS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public System.Data.DataSet Comn_NTx_DataSet(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId) {
        object[] results = this.Invoke("Comn_NTx_DataSet", new object[] {
                    pName,
                    pDb,
                    pParam,
                    pId,
                    pUserBranchId,
                    pUserId});
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginComn_NTx_DataSet(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("Comn_NTx_DataSet", new object[] {
                    pName,
                    pDb,
                    pParam,
                    pId,
                    pUserBranchId,
                    pUserId}, callback, asyncState);
    }
    
    /// <remarks/>
    public System.Data.DataSet EndComn_NTx_DataSet(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((System.Data.DataSet)(results[0]));
    }
    
    /// <remarks/>
    public void Comn_NTx_DataSetAsync(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId) {
        this.Comn_NTx_DataSetAsync(pName, pDb, pParam, pId, pUserBranchId, pUserId, null);
    }
    
    /// <remarks/>
    public void Comn_NTx_DataSetAsync(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId, object userState) {
        if ((this.Comn_NTx_DataSetOperationCompleted == null)) {
            this.Comn_NTx_DataSetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComn_NTx_DataSetOperationCompleted);
        }
        this.InvokeAsync("Comn_NTx_DataSet", new object[] {
                    pName,
                    pDb,
                    pParam,
                    pId,
                    pUserBranchId,
                    pUserId}, this.Comn_NTx_DataSetOperationCompleted, userState);
    }
    
    private void OnComn_NTx_DataSetOperationCompleted(object arg) {
        if ((this.Comn_NTx_DataSetCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.Comn_NTx_DataSetCompleted(this, new Comn_NTx_DataSetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://app.example/CS/Comn_NTx_String", RequestNamespace="https://app.example/CS/", ResponseNamespace="https://app.example/CS/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string Comn_NTx_String(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId) {
        object[] results = this.Invoke("Comn_NTx_String", new object[] {
                    pName,
                    pDb,
                    pParam,
                    pId,
                    pUserBranchId,
                    pUserId});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginComn_NTx_String(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("Comn_NTx_String", new object[] {
                    pName,
                    pDb,
                    pParam,
                    pId,
                    pUserBranchId,
                    pUserId}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndComn_NTx_String(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void Comn_NTx_StringAsync(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId) {
        this.Comn_NTx_StringAsync(pName, pDb, pParam, pId, pUserBranchId, pUserId, null);
    }
    
    /// <remarks/>
    public void Comn_NTx_StringAsync(string pName, string pDb, string pParam, int pId, string pUserBranchId, string pUserId, object userState) {
        if ((this.Comn_NTx_StringOperationCompleted == null)) {
            this.Comn_NTx_StringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnComn_NTx_StringOperationCompleted);
        }
        this.InvokeAsync("Comn_NTx_String", new object[] {
                    pName,
                    pDb,
                    pParam,
                    pId,
                    pUserBranchId,
                    pUserId}, this.Comn_NTx_StringOperationCompleted, userState);
    }
    
    private void OnComn_NTx_StringOperationCompleted(object arg) {
        if ((this.Comn_NTx_StringCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.Comn_NTx_StringCompleted(this, new Comn_NTx_StringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void Comn_NTx_DataSetCompletedEventHandler(object sender, Comn_NTx_DataSetCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Comn_NTx_DataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal Comn_NTx_DataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public System.Data.DataSet Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((System.Data.DataSet)(this.results[0]));
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
public delegate void Comn_NTx_StringCompletedEventHandler(object sender, Comn_NTx_StringCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Comn_NTx_StringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal Comn_NTx_StringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
