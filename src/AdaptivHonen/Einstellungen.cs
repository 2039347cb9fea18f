/*
 * Holds the program's tunable values as one plain object with a default for each property, and
 * makes it readable both as XML through XmlSerializer and as JSON through Newtonsoft.Json. Each
 * property has two names: an XmlElement name spelled like the property, and a camelCase
 * JsonProperty name. The two formats therefore spell keys differently, and renaming a C# property
 * leaves both formats unchanged as long as its attributes stay. Both serializers build the object
 * with the implicit parameterless constructor first, so the initializers run and any key absent
 * from the input keeps its default. ToString renders a fixed subset of the values as indented
 * text.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace AdaptivHonen
{
    /// <summary>
    /// The root element name is fixed here, so the XML layout does not follow the class name.
    /// XmlSerializer needs the public parameterless constructor, which the class gets implicitly
    /// because it declares none.
    /// </summary>
    [XmlRoot("Einstellungen")]
    public class Einstellungen
    {
        /// <summary>
        /// The two ScanningMaster factors default to 1 and the two smoothing counts to 0. ToString
        /// prints them under the shorter labels FactorScanMast and SmoothScanMast.
        /// </summary>
        [XmlElement("ScanningMasterFactor1")]
        [JsonProperty("scanningMasterFactor1")]
        public double ScanningMasterFactor1 { get; set; } = 1;
        [XmlElement("ScanningMasterFactor2")]
        [JsonProperty("scanningMasterFactor2")]
        public double ScanningMasterFactor2 { get; set; } = 1;
        [XmlElement("ScanningMasterSmoothenTeeth1")]
        [JsonProperty("scanningMasterSmoothenTeeth1")]
        public int ScanningMasterSmoothenTeeth1 { get; set; } = 0;
        [XmlElement("ScanningMasterSmoothenTeeth2")]
        [JsonProperty("scanningMasterSmoothenTeeth2")]
        public int ScanningMasterSmoothenTeeth2 { get; set; } = 0;
        /// <summary>
        /// Both ScaleDoli values default to -1, while the other scale factors default to 1. Nothing
        /// in this class restricts their sign or range.
        /// </summary>
        [XmlElement("ScaleDoli1")]
        [JsonProperty("scaleDoli1")]
        public double ScaleDoli1 { get; set; } = -1;
        [XmlElement("ScaleDoli2")]
        [JsonProperty("scaleDoli2")]
        public double ScaleDoli2 { get; set; } = -1;
        /// <summary>
        /// Trigger and ZeitTrigger have no initializer, so they are false both in a new object and
        /// when their key is absent from the input.
        /// </summary>
        [XmlElement("Trigger")]
        [JsonProperty("trigger")]
        public bool Trigger { get; set; }
        [XmlElement("ZeitTrigger")]
        [JsonProperty("zeitTrigger")]
        public bool ZeitTrigger { get; set; }
        /// <summary>
        /// The OPC strings are only stored and printed by this class. No parsing or validation
        /// happens here, so a malformed value is carried through unchanged.
        /// </summary>
        [XmlElement("OPCName")]
        [JsonProperty("opcName")]
        public string OPCName { get; set; } = "OPC.IwSCP.1";
        [XmlElement("OPCItemAnalog1")]
        [JsonProperty("opcItemAnalog1")]
        public string OPCItemAnalog1 { get; set; } = "!UI2,IndraMotion_MTX_P60,Plc.PVL,.hwHeightRi";
        [XmlElement("OPCItemAnalog2")]
        [JsonProperty("opcItemAnalog2")]
        public string OPCItemAnalog2 { get; set; } = "!UI2,IndraMotion_MTX_P60,Plc.PVL,.hwHeightLe";
        [XmlElement("OPCItemSettings")]
        [JsonProperty("opcItemSettings")]
        public string OPCItemSettings { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HonSettings,1024 {0,0}";
        /// <summary>
        /// OPCItemC1Pos and OPCItemC2Pos are not printed by ToString, so their values show only in
        /// the serialized form.
        /// </summary>
        [XmlElement("OPCItemC1Pos")]
        [JsonProperty("opcItemC1Pos")]
        public string OPCItemC1Pos { get; set; } = "IndraMotion_MTX_P60,NC.Chan.AxisPosAcsDrv,1 {1,7}";
        [XmlElement("OPCItemC2Pos")]
        [JsonProperty("opcItemC2Pos")]
        public string OPCItemC2Pos { get; set; } = "IndraMotion_MTX_P60,NC.Chan.AxisPosAcsDrv,1 {2,7}";
        /// <summary>
        /// The eight HeighPoint items come in R and L pairs for Comm, ResCPos, ResMaxHeight and
        /// Feed. ToString prints one placeholder line for all of them instead of their values.
        /// </summary>
        [XmlElement("OPCItemHeighPointRComm")]
        [JsonProperty("opcItemHeighPointRComm")]
        public string OPCItemHeighPointRComm { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointR/Comm,1024 {0,0}";
        [XmlElement("OPCItemHeighPointLComm")]
        [JsonProperty("opcItemHeighPointLComm")]
        public string OPCItemHeighPointLComm { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointL/Comm,1024 {0,0}";
        [XmlElement("OPCItemHeighPointRResCPos")]
        [JsonProperty("opcItemHeighPointRResCPos")]
        public string OPCItemHeighPointRResCPos { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointR/ResCPos,1024 {0,0}";
        [XmlElement("OPCItemHeighPointLResCPos")]
        [JsonProperty("opcItemHeighPointLResCPos")]
        public string OPCItemHeighPointLResCPos { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointL/ResCPos,1024 {0,0}";
        [XmlElement("OPCItemHeighPointRResMaxHeight")]
        [JsonProperty("opcItemHeighPointRResMaxHeight")]
        public string OPCItemHeighPointRResMaxHeight { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointR/ResMaxHeight,1024 {0,0}";
        [XmlElement("OPCItemHeighPointLResMaxHeight")]
        [JsonProperty("opcItemHeighPointLResMaxHeight")]
        public string OPCItemHeighPointLResMaxHeight { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointL/ResMaxHeight,1024 {0,0}";
        [XmlElement("OPCItemHeighPointRFeed")]
        [JsonProperty("opcItemHeighPointRFeed")]
        public string OPCItemHeighPointRFeed { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointR/Feed,1024 {0,0}";
        [XmlElement("OPCItemHeighPointLFeed")]
        [JsonProperty("opcItemHeighPointLFeed")]
        public string OPCItemHeighPointLFeed { get; set; } = "IndraMotion_MTX_P60,NC.SystemDataWatch_U,/HeighPointL/Feed,1024 {0,0}";

        // Variable legt die Taktzeit der internen Berechnung fest. Mit Ablauf der Zeit fragt die SW die Zaehlwerke-Start-Position ab
        // und triggert die Berechnung neu.
        [XmlElement("HeighPointSeedTimeMs")]
        [JsonProperty("heighPointSeedTimeMs")]
        public int HeighPointSeedTimeMs { get; set; } = 200;

        // Der HeighPointMotionFactor multipliziert mit der HeighPointSeedTime wird verwendet um das Vorbeifahren der
        // Zaehlwerke-Start-Position festzustellen: Wenn die aktuelle Position weiter von der Start-Position entfernt
        // ist als bei der letztenn Bestimmung dann wurde die Massnahme ausgelöst.
        [XmlElement("HeighPointMotionFactor")]
        [JsonProperty("heighPointMotionFactor")]
        public double HeighPointMotionFactor { get; set; } = 2;
        /// <summary>
        /// ScaleHeightRi and ScaleHeightLe default to 1. The two HeighPoint timing values declared
        /// above never appear in ToString.
        /// </summary>
        [XmlElement("ScaleHeightRi")]
        [JsonProperty("scaleHeightRi")]
        public double ScaleHeightRi { get; set; } = 1;
        [XmlElement("ScaleHeightLe")]
        [JsonProperty("scaleHeightLe")]
        public double ScaleHeightLe { get; set; } = 1;

        /// <summary>
        /// A JSON null for either MQTT string replaces the default with null, and ToString then
        /// prints the label with nothing after it.
        /// </summary>
        [XmlElement("MqttBrokerHost")]
        [JsonProperty("mqttBrokerHost")]
        public string MqttBrokerHost { get; set; } = "";
        [XmlElement("MqttMachineID")]
        [JsonProperty("mqttMachineID")]
        public string MqttMachineID { get; set; } = "NOTSET";

        /// <summary>
        /// The two UseCtrlX flags default to false and print under abbreviated labels.
        /// </summary>
        [XmlElement("UseCtrlXMeasurementAquisition")]
        [JsonProperty("useCtrlXMeasurementAquisition")]
        public bool UseCtrlXMeasurementAquisition { get; set; } = false;

        [XmlElement("UseCtrlXDrive")]
        [JsonProperty("useCtrlXDrive")]
        public bool UseCtrlXDrive { get; set; } = false;

        [XmlElement("Debug")]
        [JsonProperty("debug")]
        public bool Debug { get; set; } = false;

        [XmlElement("RestartOnClose")]
        [JsonProperty("restartOnClose")]
        public bool RestartOnClose { get; set; } = false;

        /// <summary>
        /// Anzahl der Umdrehungen des Pruefrades nach denen ein mit einem Anschein angelegter Glaettzahn zurückgefahren wird. 
        /// </summary>
        [XmlElement("PruefradUmdrehungen")]
        [JsonProperty("pruefradUmdrehungen")]
        public int PruefradUmdrehungen { get; set; } = 1;

        /// <summary>
        /// Anzahl Punkte die wir wegblenden für 1mm-Sprung und sofort wieder einblenden
        /// </summary>
        [XmlElement("Block1mmJumpsCount")]
        [JsonProperty("block1mmJumpsCount")]
        public int Block1mmJumpsCount { get; set; } = 0;


        /// <summary>
        /// If true we calculate the rundout based on a sine regression rather then a linear regression
        /// </summary>
        [XmlElement("RunoutUseSineRegression")]
        [JsonProperty("runoutUseSineRegression")]
        public bool RunoutUseSineRegression { get; set; } = false;

        /// <summary>
        /// HeightMeasCount defaults to 0 and ToString lists it in the Scalings group, not among the
        /// options.
        /// </summary>
        [XmlElement("HeightMeasCount")]
        [JsonProperty("heightMeasCount")]
        public int HeightMeasCount { get; set; } = 0;

        // Determines Right=C2 Left=C1 or vice versa
        [XmlElement("ChannelSourceRight")]
        [JsonProperty("channelSourceRight")]
        public int ChannelSourceRight { get; set; } = 1;
        /// <summary>
        /// ChannelSourceRight defaults to 1 and ChannelSourceLeft to 2. Nothing here checks that
        /// the two differ or lie in a range, so a file can assign the same source to both.
        /// </summary>
        [XmlElement("ChannelSourceLeft")]
        [JsonProperty("channelSourceLeft")]
        public int ChannelSourceLeft { get; set; } = 2;


        [XmlElement("WriteRawData")]
        [JsonProperty("writeRawData")]
        public bool WriteRawData { get; set; } = false;
        /// <summary>
        /// Path.Combine joins with the platform separator, giving ./RawData on Linux or .\RawData
        /// on Windows. That path resolves against the process's current working directory.
        /// </summary>
        [XmlElement("RawDataPath")]
        [JsonProperty("rawDataPath")]
        public string RawDataPath { get; set; } = System.IO.Path.Combine(".","RawData");
        /// <summary>
        /// No bound is applied, so zero or a negative count is stored as given.
        /// </summary>
        [XmlElement("RawDataKeepCount")]
        [JsonProperty("rawDataKeepCount")]
        public int RawDataKeepCount { get; set; } = 1000;

        // --- Auto approval thresholds ---
        [XmlElement("AutoApprovalMaxSlope")]
        [JsonProperty("autoApprovalMaxSlope")]
        public double AutoApprovalMaxSlope { get; set; } = 0.1;
        /// <summary>
        /// The three auto approval thresholds default to 0.1, 10.0 and 1.0, and like the other
        /// properties none is range-checked here.
        /// </summary>
        [XmlElement("AutoApprovalTimeoutSec")]
        [JsonProperty("autoApprovalTimeoutSec")]
        public double AutoApprovalTimeoutSec { get; set; } = 10.0;
        [XmlElement("AutoApprovalMinMovementMm")]
        [JsonProperty("autoApprovalMinMovementMm")]
        public double AutoApprovalMinMovementMm { get; set; } = 1.0;

        /// <summary>
        /// Builds a header line, the groups channel sources, scalings, OPC, MQTT and options, and a
        /// footer line, each value following a padded label. A new property appears in this text
        /// only if a line is added for it here.
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            stb.AppendLine("---Settings---");
            stb.AppendLine("  -Channel Sources:");
            stb.AppendLine("      Rck1 - Right:    " + this.ChannelSourceRight.ToString());
            stb.AppendLine("      Rck2 - Left:     " + this.ChannelSourceLeft.ToString());
            stb.AppendLine("  -Scalings:");
            // double.ToString uses the current culture, so under a culture with a decimal comma
            // the default 0.1 prints as 0,1. The text may therefore not parse back the same way
            // elsewhere.
            stb.AppendLine("      ScaleDoliCh1:    " + this.ScaleDoli1.ToString());
            stb.AppendLine("      ScaleDoliCh2:    " + this.ScaleDoli2.ToString());
            stb.AppendLine("      ScaleHeightRi:   " + this.ScaleHeightRi.ToString());
            stb.AppendLine("      ScaleHeightLe:   " + this.ScaleHeightLe.ToString());
            stb.AppendLine("      HeightMeasCount: " + this.HeightMeasCount.ToString());
            stb.AppendLine("      FactorScanMast1: " + this.ScanningMasterFactor1.ToString());
            stb.AppendLine("      FactorScanMast2: " + this.ScanningMasterFactor2.ToString());
            stb.AppendLine("      SmoothScanMast1: " + this.ScanningMasterSmoothenTeeth1.ToString());
            stb.AppendLine("      SmoothScanMast2: " + this.ScanningMasterSmoothenTeeth2.ToString());
            stb.AppendLine("  -OPC:");
            stb.AppendLine("      OPCName:         " + this.OPCName);
            stb.AppendLine("      OPCItemAnalog1:  " + this.OPCItemAnalog1);
            stb.AppendLine("      OPCItemAnalog2:  " + this.OPCItemAnalog2);
            stb.AppendLine("      OPCItemSettings: " + this.OPCItemSettings);
            stb.AppendLine("      OPCItemsHeighPoint see settings file");
            stb.AppendLine("  -MQTT:");
            stb.AppendLine("      BrokerHost:      " + this.MqttBrokerHost);
            stb.AppendLine("      MachineID:       " + this.MqttMachineID);
            stb.AppendLine("  -Options:");
            // bool.ToString yields True or False with a capital letter, unlike the lowercase true
            // and false that both serializers write.
            stb.AppendLine("      UseCtrlXMeas.:   " + this.UseCtrlXMeasurementAquisition.ToString());
            stb.AppendLine("      UseCtrlXDrive:   " + this.UseCtrlXDrive.ToString());
            stb.AppendLine("      Trigger:         " + this.Trigger.ToString());
            stb.AppendLine("      ZeitTrigger:     " + this.ZeitTrigger.ToString());
            stb.AppendLine("      PruefradUmdreh.: " + this.PruefradUmdrehungen.ToString());
            stb.AppendLine("      Debug:           " + this.Debug.ToString());
            stb.AppendLine("      RestartOnClose:  " + this.RestartOnClose.ToString());
            // Several labels from here on fill their column up to the colon with no space, so a
            // count of 0 prints as Block1mmJumpsCnt:0.
            stb.AppendLine("      Block1mmJumpsCnt:" + this.Block1mmJumpsCount.ToString());
            stb.AppendLine("      RunoutUseSineReg:" + this.RunoutUseSineRegression.ToString());
            // RawDataPath can be null if a file sets it empty or removes it through JSON, so it is
            // appended as it is.
            stb.AppendLine("      WriteRawData:    " + WriteRawData.ToString());
            stb.AppendLine("      RawDataPath:     " + RawDataPath);
            stb.AppendLine("      RawDataKeepCount:" + RawDataKeepCount.ToString());
            // The auto approval values print under AutoFreigabe labels, so searching this output
            // for the property names finds nothing.
            stb.AppendLine("      AutoFreigabeMaxS:" + AutoApprovalMaxSlope.ToString());
            stb.AppendLine("      AutoFreigabeTime:" + AutoApprovalTimeoutSec.ToString());
            stb.AppendLine("      AutoFreigabeMinM:" + AutoApprovalMinMovementMm.ToString());
            stb.AppendLine("---End Settings---");

            // AppendLine ends every line with Environment.NewLine, so the returned text also ends
            // in a line break.
            return stb.ToString();
        }
    }
}
