/*
 * The messages of WebService1Soap as a generated SOAP 1.1 client has them: each request and response
 * wrapped in an element named for its operation in http://tempuri.org/, holding the fields that
 * WebService1SoapClient sets and reads; ArrayOfString is a list of <string> elements.
 */
namespace 高效职场办公助理.ServiceReference1 {
    
    /// <summary>
    /// The CollectionDataContract fixes both the list's contract name and each item's element name,
    /// so the list {"a","b"} is written as two string elements in the tempuri namespace, whatever
    /// the class is called.
    /// </summary>
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="chushihua", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class chushihuaRequest {
        /// <summary>
        /// No Name is given, so each body member's element takes the field's own name; renaming ip
        /// or any field below changes the XML the service receives. Order sets the sequence: ip
        /// (0), then 数据库名 (1), then 用户名 (2).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ip;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string 数据库名;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string 用户名;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="chushihuaResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class chushihuaResponse {
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="get", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getRequest {
        /// <summary>
        /// Orders 0 to 3 place 表名, 筛选列标题, 筛选文本 and 被取列标题 in that sequence inside the get element; a
        /// new member needs its own Order value to fix its place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string 表名;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string 筛选列标题;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string 筛选文本;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string 被取列标题;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="getResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class getResponse {
        /// <summary>
        /// The response carries one string element, and the field name getResult must match the
        /// element name the service sends.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string getResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="add", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class addRequest {
        /// <summary>
        /// The two ArrayOfString members follow 表名 at Order 1 and 2, and each is written as a run
        /// of string elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string 表名;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ArrayOfString 列标题_数组;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public ArrayOfString 待添加数据_数组;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="addResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class addResponse {
        /// <summary>
        /// addResult is read as an int, so the service's element must hold text that parses as an
        /// integer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int addResult;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="edit", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class editRequest {
        /// <summary>
        /// 表名 and 筛选列标题 match getRequest's fields, but the filter value here is 被筛选文本, not 筛选文本, so
        /// the element names differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string 表名;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string 筛选列标题;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string 被筛选文本;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public ArrayOfString 待更新列标题_数组;
        /// <summary>
        /// Order 4 makes this array the last element inside edit.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public ArrayOfString 待更新数据_数组;
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="editResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class editResponse {
        /// <summary>
        /// editResult, like addResult, is read back as an int.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int editResult;
    }
}
