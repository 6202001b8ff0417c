namespace 高效职场办公助理.ServiceReference1 {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class editResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int editResult;
        
        public editResponseBody() {
        }
        
        public editResponseBody(int editResult) {
            this.editResult = editResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WebService1SoapClient : System.ServiceModel.ClientBase<高效职场办公助理.ServiceReference1.WebService1Soap>, 高效职场办公助理.ServiceReference1.WebService1Soap {
        
        public WebService1SoapClient() {
        }
        
        public WebService1SoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebService1SoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebService1SoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebService1SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        高效职场办公助理.ServiceReference1.chushihuaResponse 高效职场办公助理.ServiceReference1.WebService1Soap.chushihua(高效职场办公助理.ServiceReference1.chushihuaRequest request) {
            return base.Channel.chushihua(request);
        }
        
        public void chushihua(string ip, string 数据库名, string 用户名) {
            高效职场办公助理.ServiceReference1.chushihuaRequest inValue = new 高效职场办公助理.ServiceReference1.chushihuaRequest();
            inValue.ip = ip;
            inValue.数据库名 = 数据库名;
            inValue.用户名 = 用户名;
            高效职场办公助理.ServiceReference1.chushihuaResponse retVal = ((高效职场办公助理.ServiceReference1.WebService1Soap)(this)).chushihua(inValue);
        }
        
        public void closedata() {
            base.Channel.closedata();
        }
        
        public void opendata() {
            base.Channel.opendata();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        高效职场办公助理.ServiceReference1.getResponse 高效职场办公助理.ServiceReference1.WebService1Soap.get(高效职场办公助理.ServiceReference1.getRequest request) {
            return base.Channel.get(request);
        }
        
        public string get(string 表名, string 筛选列标题, string 筛选文本, string 被取列标题) {
            高效职场办公助理.ServiceReference1.getRequest inValue = new 高效职场办公助理.ServiceReference1.getRequest();
            inValue.表名 = 表名;
            inValue.筛选列标题 = 筛选列标题;
            inValue.筛选文本 = 筛选文本;
            inValue.被取列标题 = 被取列标题;
            高效职场办公助理.ServiceReference1.getResponse retVal = ((高效职场办公助理.ServiceReference1.WebService1Soap)(this)).get(inValue);
            return retVal.getResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        高效职场办公助理.ServiceReference1.addResponse 高效职场办公助理.ServiceReference1.WebService1Soap.add(高效职场办公助理.ServiceReference1.addRequest request) {
            return base.Channel.add(request);
        }
        
        public int add(string 表名, ArrayOfString 列标题_数组, ArrayOfString 待添加数据_数组) {
            高效职场办公助理.ServiceReference1.addRequest inValue = new 高效职场办公助理.ServiceReference1.addRequest();
            inValue.表名 = 表名;
            inValue.列标题_数组 = 列标题_数组;
            inValue.待添加数据_数组 = 待添加数据_数组;
            高效职场办公助理.ServiceReference1.addResponse retVal = ((高效职场办公助理.ServiceReference1.WebService1Soap)(this)).add(inValue);
            return retVal.addResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        高效职场办公助理.ServiceReference1.editResponse 高效职场办公助理.ServiceReference1.WebService1Soap.edit(高效职场办公助理.ServiceReference1.editRequest request) {
            return base.Channel.edit(request);
        }
        
        public int edit(string 表名, string 筛选列标题, string 被筛选文本, ArrayOfString 待更新列标题_数组, ArrayOfString 待更新数据_数组) {
            高效职场办公助理.ServiceReference1.editRequest inValue = new 高效职场办公助理.ServiceReference1.editRequest();
            inValue.表名 = 表名;
            inValue.筛选列标题 = 筛选列标题;
            inValue.被筛选文本 = 被筛选文本;
            inValue.待更新列标题_数组 = 待更新列标题_数组;
            inValue.待更新数据_数组 = 待更新数据_数组;
            高效职场办公助理.ServiceReference1.editResponse retVal = ((高效职场办公助理.ServiceReference1.WebService1Soap)(this)).edit(inValue);
            return retVal.editResult;
        }
    }
}
