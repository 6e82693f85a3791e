/*
 * Receives an XML request through a WCF service operation, deserializes it, and routes it by the
 * request's parameter key to a handler that writes values to machine tags. XmlEntry first writes a
 * failing default response. The handler then looks up each row's machine number in
 * CommonBase.MachineInfoList. On a match, it maps the row's key to a tag name and writes the row's
 * value through the shared WaDataStream. Handlers report through the shared xmlResponse object,
 * which XmlEntry returns; success is set only by a tag write, and the description holds whichever
 * step wrote last.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace CaptionService
{
    // 使用者存取本類別實作的服務
    [ServiceContract]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class XmlReceive
    {
        /// <summary>
        /// Replaced on each XmlEntry call by the deserialized request.
        /// </summary>
        private XmlMsgMachineUpload xmlReceive = new XmlMsgMachineUpload();
        /// <summary>
        /// Shared by XmlEntry and its handlers, which write status into it; XmlEntry returns this
        /// same object.
        /// </summary>
        private XmlMsgResponse xmlResponse = new XmlMsgResponse();
        /// <summary>
        /// Both handlers use this to write a text value to a tag identified by project IP, project
        /// name and tag name.
        /// </summary>
        private WaDataStream dataObj = new WaDataStream();
        
        [OperationContract]
        public XmlMsgResponse XmlEntry(string xml) {
            bool srvcodeFinded = false;

            // When the parser yields null, srvcode becomes empty below, so no case matches and the
            // not-found description is returned.
            xmlReceive = XmlParser.Deserialize<XmlMsgMachineUpload>(xml);

            String srvcode;

            if (xmlReceive == null)
            {
                srvcode = "";
            }
            else
            {
                srvcode = xmlReceive.payload.param.data_request.datainfo.parameter.key;
            }

            // These defaults are written before dispatch, so the response reports failure unless a
            // handler later sets success.
            xmlResponse.srvcode.value = Const.SRV_RESPONSE_FAIL;
            xmlResponse.srvver.value = "1.0";
            xmlResponse.payload.param.data.exec.status.code = "0";

            // Matching is exact and case-sensitive; for example "Production_EDC" matches no case
            // and gets the not-found description.
            switch (srvcode)
            {
                case "production_edc":
                    srvcodeFinded = true;
                    ProdDownload(xmlReceive.payload.param.data_request.datainfo.parameter.data);
                    break;
                case "remote_command":
                    srvcodeFinded = true;
                    RemoteCommand(xmlReceive.payload.param.data_request.datainfo.parameter.data);
                    break;
                case "parameter_check":
                    srvcodeFinded = true;
                    CheckParameter(xmlReceive.payload.param.data_request.datainfo.parameter.data);
                    break;
            }
            

            if (!srvcodeFinded)
            {
                xmlResponse.payload.param.data.exec.status.description = "找不到對應的服務名稱";
            }


            

            return xmlResponse;
        }


        private void ProdDownload(XmlMachineData data)
        {
            bool machineFinded = false;
            foreach (var row in data.row)
            {
                // Positional defaults take field 0 as machine_no, field 4 as attr_no and field 5
                // as attr_value, with empty strings when the row is too short. The loop below
                // overrides each one with any field carrying that name, and the last such field
                // wins.
                String machine_no = row.field.Count > 0 ? row.field[0].value : string.Empty;
                String attr_no = row.field.Count > 4 ? row.field[4].value : string.Empty;
                String attr_value = row.field.Count > 5 ? row.field[5].value : string.Empty;

                for (int counter = 0; counter < row.field.Count ; counter++)
                {
                    if (string.Equals(row.field[counter].name, "machine_no"))
                    {
                        machine_no = row.field[counter].value;
                    }

                    if (string.Equals(row.field[counter].name, "attr_no"))
                    {
                        attr_no = row.field[counter].value;
                    }

                    if (string.Equals(row.field[counter].name, "attr_value"))
                    {
                        attr_value = row.field[counter].value;
                    }
                }

                // The loop does not break after a match, so every machine entry with this number
                // is written to.
                foreach (var machines in CommonBase.MachineInfoList)
                {
                    if (string.Equals(machines.szMachineNo, machine_no))
                    {
                        bool attrNoFinded = false;

                        machineFinded = true;
                        foreach (var counterList in machines.kMachineCounterDownloadStd)
                        {
                            // The character at position 18 of each standard entry is parsed as an
                            // index into downloadStandardList. For example, an entry whose 19th
                            // character is '2' is compared against downloadStandardList[2]. A
                            // non-digit there makes int.Parse throw.
                            int mlIndex = int.Parse(counterList.Substring(18,1));
                            if (string.Equals(CommonBase.downloadStandardList[mlIndex], attr_no))
                            {
                                // kMachineCounterDownloadStd and tMachineCounterDownloadStd are
                                // read as parallel lists, so the tag written is the one at the
                                // same position. When entries repeat, IndexOf returns the first
                                // equal one.
                                dataObj.SetTagValueText(machines.szProjIP, machines.szProjName, machines.tMachineCounterDownloadStd[machines.kMachineCounterDownloadStd.IndexOf(counterList)], attr_value);
                                xmlResponse.payload.param.data.exec.status.description = "成功接收生產數據";
                                xmlResponse.srvcode.value = Const.SRV_RESPONSE_SUCCESS;
                                attrNoFinded = true;
                                break;
                            }
                        }

                        // User-defined keys are tried only when no standard key matched, using the
                        // same parallel-list lookup into tMachineCounterDownloadUD.
                        if (!attrNoFinded)
                        {
                            foreach (var ud in machines.txMachineCounterDownloadUD)
                            {
                                if (string.Equals(ud, attr_no))
                                {
                                    int idx = machines.txMachineCounterDownloadUD.IndexOf(ud);
                                    dataObj.SetTagValueText(machines.szProjIP, machines.szProjName, machines.tMachineCounterDownloadUD[idx], attr_value);
                                    xmlResponse.payload.param.data.exec.status.description = "成功接收生產數據";
                                    xmlResponse.srvcode.value = Const.SRV_RESPONSE_SUCCESS;
                                    break;
                                }
                            }
                        }
                    }
                }
                
                
            }

            // machineFinded spans all rows, so one matching row suppresses this message even if
            // other rows named unknown machines. A matched machine with no matching key leaves
            // srvcode at failure and the description as it was.
            if (!machineFinded)
            {
                xmlResponse.payload.param.data.exec.status.description = "找不到對應的設備編號 (Machine No)";
            }

        }

        private void RemoteCommand(XmlMachineData data)
        {
            bool machineFinded = false;

            // This resets srvcode so that success is reported only if this call writes a command
            // tag.
            xmlResponse.srvcode.value = Const.SRV_RESPONSE_FAIL;

            foreach (var row in data.row)
            {
                // Fields are resolved positional-then-named as in ProdDownload, with command_no at
                // field 2 and command_value at field 3.
                String machine_no = row.field.Count > 0 ? row.field[0].value : string.Empty;
                String command_no = row.field.Count > 2 ? row.field[2].value : string.Empty;
                String command_value = row.field.Count > 3 ? row.field[3].value : string.Empty;

                for (int counter = 0; counter < row.field.Count; counter++)
                {
                    if (string.Equals(row.field[counter].name, "machine_no"))
                    {
                        machine_no = row.field[counter].value;
                    }

                    if (string.Equals(row.field[counter].name, "command_no"))
                    {
                        command_no = row.field[counter].value;
                    }

                    if (string.Equals(row.field[counter].name, "command_value"))
                    {
                        command_value = row.field[counter].value;
                    }
                }

                foreach (var machines in CommonBase.MachineInfoList)
                {
                    if (string.Equals(machines.szMachineNo, machine_no))
                    {
                        machineFinded = true;
                        // command_no must equal an entry of txMachineCmdReset, and the tag written
                        // is the one at the same position in tMachineCmdReset. Unlike
                        // ProdDownload, there is no second list to fall back on.
                        foreach (var maintList in machines.txMachineCmdReset)
                        {
                            if (string.Equals(maintList, command_no))
                            {
                                int mlIndex = machines.txMachineCmdReset.IndexOf(maintList);
                                dataObj.SetTagValueText(machines.szProjIP, machines.szProjName, machines.tMachineCmdReset[mlIndex], command_value);
                                xmlResponse.payload.param.data.exec.status.description = "成功接遠端命令";
                                xmlResponse.srvcode.value = Const.SRV_RESPONSE_SUCCESS;
                                break;
                            }
                        }
                    }
                }


            }

            if (!machineFinded)
            {
                xmlResponse.payload.param.data.exec.status.description = "找不到對應的設備編號 (Machine No)";
            }

        }

        private void CheckParameter(XmlMachineData data)
        {
            foreach (var param in data.row)
            {
                foreach (var field in param.field)
                {
                    
                }
            }
        }

    }
}
