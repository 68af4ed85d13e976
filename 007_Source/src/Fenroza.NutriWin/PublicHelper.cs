/*
 * Runs the SMS work around a single shared Modem and SmsHelper storage. SendPlanMsg turns
 * recurring schedule items into today's batches, adding one pending detail row per matching
 * patient visit. SendScheduleMsg sends the pending rows of today's batches and records each
 * outcome. RecevieMsg moves unread modem messages into SMS_RECIVE and then deletes them from the
 * modem. MessageModem must be assigned before the send and receive methods run.
 */
using Fenroza.Core.Win;
using Fenroza.Patient;
using Fenroza.Sms;
using System;
using System.Data;

namespace Fenroza.NutriWin
{
    public class PublicHelper
    {
        public static RecievedHandler OnRecievedNewMessage;
        
        /// <summary>
        /// Shared modem used by SendScheduleMsg and RecevieMsg; each copies it into a local of the
        /// same name.
        /// </summary>
        public static Modem MessageModem = null;

        /// <summary>
        /// Sends every detail row with STATUS "0" in batches scheduled for today and returns the
        /// total number sent successfully. Each batch row and its details are saved together after
        /// its loop. Example: three pending rows with two successes give SEND_CNT 2, FAILD_CNT 1
        /// and add 2 to the result. These counts cover this run only and replace the stored ones.
        /// </summary>
        public static int SendScheduleMsg()
        {
            int _count = 0;

            DataTable _schedule = SmsHelper.GetSmsByScheduleDate(DateTime.Now.ToString("yyyyMMdd"));
            if (_schedule == null || _schedule.Rows.Count == 0)
            {
                return _count = 0;
            }
            Modem MessageModem=global::Fenroza.NutriWin.PublicHelper.MessageModem;
            // Called once before any send in this run, and only when there is at least one batch
            // today.
            MessageModem.DoReady();
            
            string _unitName = GlobalHelper.Get("unitName");
            foreach (DataRow _row in _schedule.Rows)
            {
                string _smsId = _row["SMS_ID"].ToString().Trim();
                if (_smsId == string.Empty) continue;
                DataTable _smsDetail = SmsHelper.GetSmsDetail(_smsId, string.Empty);
                if (_smsDetail == null || _smsDetail.Rows.Count == 0) continue;
                int _sendSuccessCount = 0;
                int _sendFailedCoun = 0;
                int _i = 0;
                foreach (DataRow _drSms in _smsDetail.Rows)
                {
                    _i = _i + 1;
                    if (_drSms["STATUS"].ToString().Trim() == "0")
                    {
                        string _content = _row["CONTENT"].ToString();
                        string _patientName = _drSms["PATIENT_NAME"].ToString().Trim();
                        string _sex = _drSms["SEX"].ToString().Trim();
                        // Maps the stored sex value to a form of address, with a combined form
                        // when the value is neither recognised sex.
                        if (_sex =="男")
                        {
                            _sex="先生";
                        }
                        else if(_sex=="女")
                        {
                            _sex="女士";
                        }
                        else
                        {
                            _sex="女士/先生";
                        }
                        // The batch template is filled for each recipient with patient name, form
                        // of address and the unit name from GlobalHelper.
                        _content=_content.Replace("{姓名}",_patientName).Replace("{性别称呼}",_sex).Replace("{单位名称}",_unitName);

                        string _sendResult = string.Empty;
                        int _isSuccess = MessageModem.SendSingleMsgCN(_drSms["PHONE_NUMBER_HOME"].ToString(), _content, ref _sendResult);
                        // A return value of 1 counts as success (STATUS "1"); any other value is
                        // recorded as failed (STATUS "2").
                        if(_isSuccess==1)
                        {
                            _drSms["STATUS"] = "1";
                            _sendSuccessCount++;
                        }
                        else
                        {
                            _drSms["STATUS"] = "2";
                            _sendFailedCoun++;
                        }
                        _drSms["SEND_TIME"] = DateTime.Now.ToString("yyyyMMddHHmmss");
                    }
                }
                _row["SEND_CNT"] = _sendSuccessCount;
                _row["FAILD_CNT"] = _sendFailedCoun;
                
                // Clone copies only the schema, so the batch row is saved alone in a one-row
                // table.
                DataTable _smsSource = _schedule.Clone();
                _smsSource.Rows.Add(_row.ItemArray);
                SmsHelper.SaveSms(_smsSource, _smsDetail);
                _count = _count + _sendSuccessCount;
            }
            return _count;
        }

        /// <summary>
        /// Turns each schedule item into a batch for today and fills it with patients whose visit
        /// date was week*7+day days ago. Example: week 2, day 3 gives 17, so today's batch for
        /// offset 17 targets visits 17 days back. Returns the number of items processed, not
        /// messages queued.
        /// </summary>
        public static int SendPlanMsg()
        {
            int _rowCount = 0;

            DataTable _sheduleItem = SmsHelper.GetSmsSchedule(string.Empty);
            if (_sheduleItem == null || _sheduleItem.Rows.Count == 0)
            {
                return _rowCount;
            }
            foreach (DataRow _drItem in _sheduleItem.Rows)
            {
                // Items with neither week nor day are skipped. A value that does not parse counts
                // as 0, so week "" with day "0" targets today's visits.
                if (_drItem["ITEM_WEEK"].ToString().Trim() == string.Empty
                    && _drItem["ITEM_DAY"].ToString().Trim() == string.Empty)
                {
                    continue;
                }

                int _week = 0;
                int _day = 0;
                int.TryParse(_drItem["ITEM_WEEK"].ToString(), out _week);
                int.TryParse(_drItem["ITEM_DAY"].ToString(), out _day);
                int _toDay = _week * 7 + _day;
                if (_toDay < 0) continue;
                string _visitDate = DateTime.Now.AddDays(-_toDay).ToString("yyyyMMdd");

                // A batch is found by today's date and the offset. Items with the same offset
                // share one batch and use the content of the batch created first.
                DataTable _sms = SmsHelper.GetSmsByScheduleDate(DateTime.Now.ToString("yyyyMMdd"), _toDay.ToString());
                DataRow _dr = null;
                if (_sms.Rows.Count == 0)
                {
                    // The new batch has -1 in every counter column and is stored through
                    // GetUpdatedObj before use, so its SMS_ID exists when the details are saved.
                    _dr = _sms.NewRow();
                    _dr["SMS_ID"] = FormHelper.GetSystemUniqueId();
                    _dr["LOG_DATE_TIME"] = DateTime.Now.ToString("yyyyMMddHHmmss");
                    _dr["SCHEDULE_TIME"] = DateTime.Now.ToString("yyyyMMdd");
                    _dr["UNIT_ID"] = GlobalHelper.Get("unitId");
                    _dr["IS_GROUP"] = "1";
                    _dr["SEND_CNT"] = "-1";
                    _dr["WAIT_CNT"] = "-1";
                    _dr["FAILD_CNT"] = "-1";
                    _dr["SENDING_CNT"] = "-1";
                    _dr["SCHEDULE_DAYS"] = _toDay;
                    _dr["TYPE_ID"] = "1";
                    _dr["CONTENT"] = _drItem["ITEM_CONTENT"];
                    _sms.Rows.Add(_dr);
                    _sms = FormHelper.GetUpdatedObj(_sms);
                }
                _dr = _sms.Rows[0];

                DataTable _smsDetail = SmsHelper.GetSmsDetail(_dr["SMS_ID"].ToString().Trim(), string.Empty);
                DataTable _patientInfo = PatientHelper.GetPatientInfo(_visitDate, _visitDate, string.Empty, string.Empty, string.Empty, string.Empty);
                foreach (DataRow _drPatient in _patientInfo.Rows)
                {
                    DataRow[] _rows =
                    _smsDetail.Select("PATIENT_ID='" + _drPatient["PATIENT_ID"].ToString().Trim() + "' AND VISIT_ID='" + _drPatient["VISIT_ID"].ToString().Trim() + "'");
                    // A patient and visit already in the batch is not added again, so repeated
                    // runs on the same day do not duplicate recipients.
                    if (_rows.Length == 0)
                    {
                        DataRow _drNew = _smsDetail.NewRow();
                        _drNew["SMS_ID"] = _dr["SMS_ID"];
                        // Next ITEM_NO in the table, using the "000" format passed in; new rows
                        // start at STATUS "0", which SendScheduleMsg treats as pending.
                        _drNew["ITEM_NO"] = FormHelper.GetNextNoFromTbl(_smsDetail, "ITEM_NO", "000");
                        _drNew["SEND_TIME"] = string.Empty;
                        _drNew["PATIENT_ID"] = _drPatient["PATIENT_ID"];
                        _drNew["VISIT_ID"] = _drPatient["VISIT_ID"];
                        _drNew["PATIENT_NAME"] = _drPatient["PATIENT_NAME"];
                        _drNew["SEX"] = _drPatient["SEX"];
                        _drNew["PHONE_NUMBER_HOME"] = _drPatient["PHONE_NUMBER_HOME"];
                        _drNew["CARD_NO"] = _drPatient["CARD_NO"];
                        _drNew["CREATE_DATE"] = DateTime.Now.ToString("yyyyMMdd");
                        _drNew["REPLY_DATE"] = string.Empty;
                        _drNew["STATUS"] = "0";
                        _smsDetail.Rows.Add(_drNew);
                    }
                }
                if (_smsDetail != null && _smsDetail.Rows.Count > 0)
                {
                    SmsHelper.SaveSms(_sms, _smsDetail);
                }
                _rowCount++;
            }
            return _rowCount;
        }

        /// <summary>
        /// Copies unread modem messages into SMS_RECIVE rows and returns how many were read.
        /// Messages are deleted from the modem only after the save result passes ShowResult, so a
        /// failed save leaves them on the modem for the next call.
        /// </summary>
        public static int RecevieMsg()
        {
            DataTable _sms = SmsHelper.GetSchema("SMS_RECIVE");
            Modem MessageModem = global::Fenroza.NutriWin.PublicHelper.MessageModem;
            DataTable _msgReads = MessageModem.ReadUnRead();
            
            foreach (DataRow _drMsg in _msgReads.Rows)
            {
                string _dataStr = string.Empty;
                // When the unread listing has no DATE_TIME column, each message's time is read by
                // its index, and the current time is used if none comes back.
                if (!_msgReads.Columns.Contains("DATE_TIME"))
                {
                    DataTable _readByIndex = MessageModem.ReadByIndex(_drMsg["INDEX"]);
                    if (_readByIndex.Rows.Count > 0)
                    {
                        _dataStr = _readByIndex.Rows[0]["DATE_TIME"].ToString().Trim();
                    }
                    if (_dataStr == string.Empty)
                    {
                        _dataStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                else
                {
                    _dataStr = FormHelper.GetDateFormatStr(_drMsg["DATE_TIME"], "yyyy-MM-dd HH:mm:ss");
                }
                DateTime _date;
                // If parsing fails, _date stays at DateTime.MinValue, so the id and log time start
                // with 00010101000000.
                DateTime.TryParse(_dataStr, out _date);
                DataRow _dr = _sms.NewRow();
                // The id is the timestamp followed by the modem index, so messages received in the
                // same second still get different ids.
                _dr["SMS_RECIVE_ID"] = _date.ToString("yyyyMMddHHmmss") + _drMsg["INDEX"].ToString();
                _dr["MOBILE_PHONE"] = _drMsg["PHONE_NO"];
                _dr["LOG_DATE_TIME"] = _date.ToString("yyyyMMddHHmmss");
                _dr["ITEM_CONTENT"] = _drMsg["CONTENT"];
                _sms.Rows.Add(_dr);
            }

            string _result = SmsHelper.SaveSmsRecive(_sms);
            if (FormHelper.ShowResult(_result, new object[1] { false }))
            {
                // A WAVECOM modem clears all read messages in one call; all other modem types
                // delete the messages just read one index at a time.
                if (MessageModem.ModemType == "WAVECOM MODEM")
                {
                    MessageModem.DeleteRead();
                }
                else if (MessageModem.ModemType == "SIEMENS")
                {
                    foreach (DataRow _dr in _msgReads.Rows)
                    {
                        MessageModem.DeleteByIndex(_dr["INDEX"]);
                    }
                }
                else
                {
                    foreach (DataRow _dr in _msgReads.Rows)
                    {
                        MessageModem.DeleteByIndex(_dr["INDEX"]);
                    }
                }
            }

            return _sms.Rows.Count;
        }
    }
}
