namespace CustEx {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void UpdateCustMileageBulkCompletedEventHandler(object sender, UpdateCustMileageBulkCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    public delegate void UpdateMileageWithdrawCompletedEventHandler(object sender, UpdateMileageWithdrawCompletedEventArgs e);
}
