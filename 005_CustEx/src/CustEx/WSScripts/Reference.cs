namespace CustEx {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void UpdateCustScriptRegsCompletedEventHandler(object sender, UpdateCustScriptRegsCompletedEventArgs e);
}
