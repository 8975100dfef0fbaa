/*
 * Implements the map manager SOAP operations on the client's private channel using the
 * asynchronous Begin/End pattern. Each Begin method packs its parameters into an object array in
 * the operation's parameter order and starts the call through ChannelBase.BeginInvoke under the
 * operation name. The matching End method passes the IAsyncResult back to EndInvoke under the same
 * name and casts the reply to the operation's result type. A caller must hand each Begin result to
 * the End method of the same operation, and the name string must be identical in both methods, or
 * the reply cannot be matched.
 */
namespace ALDATEC.Atlantas.WebClient.MapManagerWebService {
    using System;
    using System.Windows.Markup;
    using System.ComponentModel;
    using System.Windows;
    using System.Net;
    using System.Windows.Media.Animation;
    using System.Windows.Controls;
    
    
    public partial class MapManagerServiceSoapClient : System.ServiceModel.ClientBase<MapManagerServiceSoap>, MapManagerServiceSoap {
        
        private partial class MapManagerServiceSoapClientChannel : System.ServiceModel.ClientBase<MapManagerServiceSoap>.ChannelBase<MapManagerServiceSoap>, MapManagerServiceSoap {
            /// <summary>
            /// Arguments are positional, so x, y, width and height must stay in this order to match
            /// the operation's parameters.
            /// </summary>
            public System.IAsyncResult BeginGetXYFromPoint(double x, double y, int width, int height, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = x;
                _args[1] = y;
                _args[2] = width;
                _args[3] = height;
                System.IAsyncResult _result = base.BeginInvoke("GetXYFromPoint", _args, callback, asyncState);
                return _result;
            }
            
            public int[] EndGetXYFromPoint(System.IAsyncResult result) {
                // The empty array means the operation returns no out or ref values, only the reply
                // itself.
                object[] _args = new object[0];
                // A null reply casts to null, while a reply of another type throws
                // InvalidCastException.
                int[] _result = ((int[])(base.EndInvoke("GetXYFromPoint", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This operation takes one request object instead of separate parameters, and its End
            /// method returns a matching response object.
            /// </summary>
            public System.IAsyncResult BeginGetXYFromPoints(ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetXYFromPoints", _args, callback, asyncState);
                return _result;
            }
            
            public ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsResponse EndGetXYFromPoints(System.IAsyncResult result) {
                object[] _args = new object[0];
                ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsResponse _result = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.GetXYFromPointsResponse)(base.EndInvoke("GetXYFromPoints", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Categories come first, then the map size and mouse position as width, height,
            /// mouseX, mouseY; reordering them would send the values to the wrong parameters.
            /// </summary>
            public System.IAsyncResult BeginIdentifyGeoObjects(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, int width, int height, int mouseX, int mouseY, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = categories;
                _args[1] = width;
                _args[2] = height;
                _args[3] = mouseX;
                _args[4] = mouseY;
                System.IAsyncResult _result = base.BeginInvoke("IdentifyGeoObjects", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is an array of pairs, and the cast yields null if the service returns
            /// none.
            /// </summary>
            public ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfAtlantasIdentifyResultGeoObject[] EndIdentifyGeoObjects(System.IAsyncResult result) {
                object[] _args = new object[0];
                ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfAtlantasIdentifyResultGeoObject[] _result = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfAtlantasIdentifyResultGeoObject[])(base.EndInvoke("IdentifyGeoObjects", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The language identifier travels with the connection so the metadata comes back in
            /// the requested language.
            /// </summary>
            public System.IAsyncResult BeginGetGeoObjectMetaDataFromGeoObjectConnection(ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectConnection geoObjectConnection, string languageIdentifier, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = geoObjectConnection;
                _args[1] = languageIdentifier;
                System.IAsyncResult _result = base.BeginInvoke("GetGeoObjectMetaDataFromGeoObjectConnection", _args, callback, asyncState);
                return _result;
            }
            
            public ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectMetaData EndGetGeoObjectMetaDataFromGeoObjectConnection(System.IAsyncResult result) {
                object[] _args = new object[0];
                ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectMetaData _result = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.GeoObjectMetaData)(base.EndInvoke("GetGeoObjectMetaDataFromGeoObjectConnection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Seven arguments are sent, with the current time last, after the position values.
            /// </summary>
            public System.IAsyncResult BeginGetAttributesFromIdentify(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = categories;
                _args[1] = languageIdentifier;
                _args[2] = width;
                _args[3] = height;
                _args[4] = mouseX;
                _args[5] = mouseY;
                _args[6] = currentTime;
                System.IAsyncResult _result = base.BeginInvoke("GetAttributesFromIdentify", _args, callback, asyncState);
                return _result;
            }
            
            public ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfGeoObjectConnectionGeoObjectMetaData EndGetAttributesFromIdentify(System.IAsyncResult result) {
                object[] _args = new object[0];
                ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfGeoObjectConnectionGeoObjectMetaData _result = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfGeoObjectConnectionGeoObjectMetaData)(base.EndInvoke("GetAttributesFromIdentify", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same parameters as GetAttributesFromIdentify but calls a distinct
            /// operation whose reply also carries a substantiation summary.
            /// </summary>
            public System.IAsyncResult BeginGetAttributesFromIdentifyDiaxoron(ALDATEC.Atlantas.WebClient.MapManagerWebService.Category[] categories, string languageIdentifier, int width, int height, int mouseX, int mouseY, ALDATEC.Atlantas.WebClient.MapManagerWebService.Time currentTimeMark, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = categories;
                _args[1] = languageIdentifier;
                _args[2] = width;
                _args[3] = height;
                _args[4] = mouseX;
                _args[5] = mouseY;
                _args[6] = currentTimeMark;
                System.IAsyncResult _result = base.BeginInvoke("GetAttributesFromIdentifyDiaxoron", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The result pairs a substantiation summary with the connection and metadata pair, so
            /// callers unpack two levels.
            /// </summary>
            public ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData EndGetAttributesFromIdentifyDiaxoron(System.IAsyncResult result) {
                object[] _args = new object[0];
                ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData _result = ((ALDATEC.Atlantas.WebClient.MapManagerWebService.PairOfSubstantiationSummaryPairOfGeoObjectConnectionGeoObjectMetaData)(base.EndInvoke("GetAttributesFromIdentifyDiaxoron", _args, result)));
                return _result;
            }
        }
    }
}
