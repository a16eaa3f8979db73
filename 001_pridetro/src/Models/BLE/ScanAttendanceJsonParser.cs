/*
 * Collects scanned tag readings into one shared header object shaped as m → p → e. getInstance
 * hands out a single instance, and constructAttendanceHeader gives it a fresh M, P and empty E
 * list. addTagProperties then turns each scanned tag into an E by reading keys from the JObject
 * returned by TagReader.toJson. setHeaderObject attaches the list, stamps time and version, and
 * stores M on the shared instance. The calls must run in that order: adding needs pObject, and
 * setHeaderObject reads tagJson, which exists only after at least one tag has been added.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace pridetro.Models.BLE
{
    public class ScanAttendanceHeader
    {
       // "{\"m\":{\"v\":2,\"p\":{\"e\":[{\"vfw\":\"3.1.1\",\"lt\":3,\"ft\":30,\"t\":\"20\",\"st\":\"1\",\"si\":\"44265\",\"
       // f\":33,\"chan\":\"0x09\",\"d\":\"0160b301\",\"a\":\"tag\",\"m\":2,\"tsn\":1111073536,\"rc\":20,\"r\":76,\"p\":-54,\"
       // pro\":\"ENC2\",\"pcb\":\"1PBL010G0000H1C\",\"ant\":1}]},\"ut\":1588733833}}"
       ///json format
        ////json should be like
    //     {"m":
    //  {"p":{"e":[{"lt":1,"ft":1,"t":"20","st":"1","si":"8136","f":33,"chan":"0x0  9","d":"0130C960","a":"tag","m":2,"tsn":3941791332,"r
    //  c":20,"r":69,"p":-72,"pro":"ENC2","pcb":"1PBL010G0000H2M"}]},
    //    "ut":1586855198,
    //    "v":2}
    //  }

        JObject tagJson;
        /// <summary>
        /// Working objects that live between constructAttendanceHeader and setHeaderObject;
        /// pObject.e gains one E per added tag.
        /// </summary>
        M mObject;
        P pObject;
        /// <summary>
        /// Single shared instance; setHeaderObject writes the finished M onto it rather than onto
        /// the instance the call runs on.
        /// </summary>
        static ScanAttendanceHeader header;
        public M m { get; set; }

        /// <summary>
        /// Creates the instance on first use and returns that same instance on every later call.
        /// </summary>
        public static ScanAttendanceHeader getInstance(){
            if(header ==null){
                header = new ScanAttendanceHeader();
            }
            return header;
        }

        /// <summary>
        /// Replaces the working M and P, so tags added before this call are dropped, and returns
        /// the shared instance.
        /// </summary>
        public ScanAttendanceHeader constructAttendanceHeader(){
            try{  
                
            mObject= new M();
            pObject = new P();
            pObject.e = new List<E>();
            }
            catch(Exception){

            }
            
            return header;

        }

        //method call to construct and add tag properties to the object to be sent.
        public void addTagProperties(ScannedTagModel scannedTag) {
                E eObject = new E();
                // Kept in a field because setHeaderObject later reads the version from the JSON of
                // the most recently added tag.
                tagJson = TagReader.toJson(scannedTag);
                eObject.a= (string)tagJson.GetValue(TagReader.KEY_A);
                eObject.ant= (int?)tagJson.GetValue(TagReader.KEY_ANT);
                eObject.chan = (string)tagJson.GetValue(TagReader.KEY_CHAN);
                eObject.d = (string)tagJson.GetValue(TagReader.KEY_D);
                eObject.f = (int?)tagJson.GetValue(TagReader.KEY_F);
                // ft and lt use non-nullable casts, so a missing or null value for these keys
                // throws, while the int? casts yield null instead.
                eObject.ft = (int)tagJson.GetValue(TagReader.KEY_FT);
                eObject.lt = (int)tagJson.GetValue(TagReader.KEY_LT);
                eObject.m = (int?)tagJson.GetValue(TagReader.KEY_M);
                eObject.p = (int?)tagJson.GetValue(TagReader.KEY_P);
                eObject.pcb= (string)tagJson.GetValue(TagReader.KEY_PCB);
                eObject.pro =(string)tagJson.GetValue(TagReader.KEY_PRO);
                eObject.r =(int?)tagJson.GetValue(TagReader.KEY_R);
                eObject.rc =(int?)tagJson.GetValue(TagReader.KEY_RC);
                eObject.si =(string)tagJson.GetValue(TagReader.KEY_SI);
                eObject.st =(string)tagJson.GetValue(TagReader.KEY_ST);
                eObject.t =(string)tagJson.GetValue(TagReader.KEY_T);
                eObject.tsn =(int?)tagJson.GetValue(TagReader.KEY_TSN);
                eObject.vfw =(string)tagJson.GetValue(TagReader.KEY_VFW);
                eObject.batt =(string)tagJson.GetValue(TagReader.KEY_BATTERY);
                eObject.state =(string)tagJson.GetValue("state");
                eObject.td = (string)tagJson.GetValue(TagReader.KEY_TD);
                // Every call appends; the same tag added twice appears twice.
                pObject.e.Add(eObject);
        }

        //method to initialize data in the header
        public void setHeaderObject(){
            mObject.p = pObject;
            // Uses DateTime.Now minus Constants.epoch, truncated to whole seconds by the int cast.
            mObject.ut = (int)(DateTime.Now - Constants.epoch).TotalSeconds;   
            // The version is taken from the vfw value of the last tag added.
            mObject.v = (int)tagJson.GetValue(TagReader.KEY_VFW);
            header.m=mObject;
            
        }



    }
    /// <summary>
    /// One tag reading; property names match the short keys in the sample JSON above.
    /// </summary>
    public class E{
        public string vfw { get; set; }
        public int lt { get; set; }
        public int ft { get; set; }
        public string t {get;set;}
        public string st {get;set;}
        public string si {get;set;}
        public int? f {get;set;}
        public string chan{get;set;}
        public string d{get;set;}
        public string a{get;set;}
        public int? m{get;set;}
        public int? tsn{get;set;}
        public int? rc{get;set;}
        public int? r{get;set;}
        public int? p{get;set;}
        public string pro{get;set;}
        public string pcb{get;set;}
        public int? ant {get;set;}
        public string td {get;set;}
        public string batt {get;set;}
        public string state {get;set;}        
    }
    /// <summary>
    /// P only wraps the list of readings; M adds v and the ut seconds.
    /// </summary>
    public class P{
        public List<E> e {get;set;}
    }
    public class M{
        public int v {get;set;}
        public P p {get;set;}
        public int ut {get;set;}
    }

}
