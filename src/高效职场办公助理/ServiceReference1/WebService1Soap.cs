namespace 高效职场办公助理.ServiceReference1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceReference1.WebService1Soap")]
    public interface WebService1Soap {
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/chushihua", ReplyAction="*")]
        高效职场办公助理.ServiceReference1.chushihuaResponse chushihua(高效职场办公助理.ServiceReference1.chushihuaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/closedata", ReplyAction="*")]
        void closedata();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/opendata", ReplyAction="*")]
        void opendata();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/get", ReplyAction="*")]
        高效职场办公助理.ServiceReference1.getResponse get(高效职场办公助理.ServiceReference1.getRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/add", ReplyAction="*")]
        高效职场办公助理.ServiceReference1.addResponse add(高效职场办公助理.ServiceReference1.addRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/edit", ReplyAction="*")]
        高效职场办公助理.ServiceReference1.editResponse edit(高效职场办公助理.ServiceReference1.editRequest request);
    }
}
