namespace RENVADEX.Core.SOAP.Remedy.PBM {
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping3AsyncProxy(InputMapping3 Set_95899e22);
    
    /// <remarks/>
    public delegate void InputMapping3Proxy(InputMapping3 Set1_5f511937);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping6WorkInfoAsyncProxy(InputMapping6WorkInfo WorkInfo);
    
    /// <remarks/>
    public delegate void InputMapping6WorkInfoProxy(InputMapping6WorkInfo WorkInfo);

    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping6WorkInfo1AsyncProxy(InputMapping6WorkInfo1 WorkInfo);
    
    /// <remarks/>
    public delegate void InputMapping6WorkInfo1Proxy(InputMapping6WorkInfo1 WorkInfo);
    
    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping7UpdateWorkInfoAsyncProxy(InputMapping7UpdateWorkInfo UpdateWorkInfo);
    
    /// <remarks/>
    public delegate void InputMapping7UpdateWorkInfoProxy(InputMapping7UpdateWorkInfo UpdateWorkInfo);

    /// <remarks/>
    public delegate System.Threading.Tasks.Task InputMapping7UpdateWorkInfo1AsyncProxy(InputMapping7UpdateWorkInfo1 UpdateWorkInfo);
    
    /// <remarks/>
    public delegate void InputMapping7UpdateWorkInfo1Proxy(InputMapping7UpdateWorkInfo1 UpdateWorkInfo);
}
