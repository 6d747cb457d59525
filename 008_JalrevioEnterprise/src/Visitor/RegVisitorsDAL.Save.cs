/*
 * Reads visitor, visit, card-holder and visit-type data by extending stored query text with filter
 * clauses, and writes visitor registrations in one OleDb transaction per call. Save picks one of
 * three paths from the ids on the VisitorsDM: a new visitor (Insert), a new visit for a known
 * visitor (InsertVisit), or an edit of an existing visit (Update). Each path opens its own
 * connection, runs a fixed order of delete, insert and update helpers that share the transaction,
 * then commits, or rolls back and returns an "Err_Action_Failed" result. On the new-visitor path
 * InsertVisitHeader runs first, because it writes the generated visitor id into the VisitorsDM
 * that every later helper reads.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Visitor;
using Jalrevio.Functions;

#endregion

namespace Jalrevio.Enterprise.Visitor
{
  public partial class RegVisitorsDAL
  {
    #region Select

    public DataTable selReserveCardholderList(int reserveID)
    {
      // Every appended clause starts with AND, so the stored query text must already hold a WHERE
      // condition. The int id is appended as its digits, so reserveID 12 adds " AND RSVID = 12".
      StringBuilder sbQuery = new StringBuilder(_selReserveCardholderList);
      sbQuery.Append(" AND RSVID = ").Append(reserveID);
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable selVisitHistoryList(int visitID, int compID)
    {
      StringBuilder sbQuery = new StringBuilder(_selVisitHistoryList);
      sbQuery.Append(" AND HT.VSTID = ").Append(visitID);
      // A compID of 0 or less adds no company clause, so rows of every company for that visit come
      // back.
      if (compID > 0)
        sbQuery.Append(" AND HT.CMPID = ").Append(compID);
      // Rows are returned with the newest VSID first.
      sbQuery.Append("  ORDER BY VSID DESC ");
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable selVisitIDHistoryList(int visitorID)
    {
      StringBuilder sbQuery = new StringBuilder(_selVisitIDHistoryList);
      sbQuery.Append(" AND HT.VSTID = ").Append(visitorID);
      sbQuery.Append("  ORDER BY VSID DESC ");
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable selCardHolderHistoryList(int visitorID, int compID)
    {
      StringBuilder sbQuery = new StringBuilder(_selCardHolderHistoryList);
      sbQuery.Append(" AND WCH.VSTID = ").Append(visitorID);
      // Unlike selVisitHistoryList, the company clause is always added here, so a compID of 0
      // filters on CMPID = 0 instead of dropping the filter.
      sbQuery.Append(" AND HT.CMPID = ").Append(compID);
      sbQuery.Append(" ORDER BY VSID DESC ");
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable selVstTypeList(string vstTypeCode, int ICmpID)
    {
      StringBuilder sbQuery = new StringBuilder(_selVstTypeList);
      OleDbParamList oParam = new OleDbParamList();
      // A null or empty code skips both the "?" clause and its parameter. This keeps placeholders
      // and parameters in step, since OleDb binds them by position and not by name.
      if (vstTypeCode != null && vstTypeCode.Length > 0)
      {
        sbQuery.Append(" AND VSTTYPECODE = ?");
        oParam.Add(new OleDbParameter("p_vstTypeCode", OleDbType.VarWChar)).Value = vstTypeCode;
      }
      // The company filter is always appended, after the optional type-code clause, so the single
      // "?" placeholder stays the only one.
      sbQuery.Append(" AND CMPID = ").Append(ICmpID);
      sbQuery.Append(" ORDER BY VSTTYPEID ");
      return QueryHelper.FillDataTable(sbQuery.ToString(), oParam);
    }

    public DataTable selVstTypeInfo()
    {
      // The current application language type is put into the query text with string.Format, so
      // the stored text must carry a {0} placeholder.
      return QueryHelper.FillDataTable(string.Format(_selVisitTypeInfo, SysEnv.Application.LanguageType));
    }

    public DataTable selCompanyVstTypeInfo(int CompanyID)
    {
      OleDbParamList oParam = new OleDbParamList();
      oParam.Add(new OleDbParameter("p_CompanyID", OleDbType.Integer)).Value = CompanyID;

      // The language type is formatted into the text, while the company id is bound as a
      // positional parameter.
      return QueryHelper.FillDataTable(string.Format(_selCompanyVisitTypeInfo, SysEnv.Application.LanguageType), oParam);
    }

    public DataTable selVstImageTypeList()
    {
      return QueryHelper.FillDataTable(_selVstImageTypeList);
    }

    public DataTable getVisitorVisitList(int visitorID)
    {
      StringBuilder sbQuery = new StringBuilder(_getVisitorVisitList);
      sbQuery.Append(" AND VSTID = ").Append(visitorID);
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable getVisitorReserveList(int visitorID)
    {
      StringBuilder sbQuery = new StringBuilder(_getVisitorReserveList);
      sbQuery.Append(" AND VSTID = ").Append(visitorID);
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable getVisitHistoryInfo(int visitID)
    {
      StringBuilder sbQuery = new StringBuilder(_getVisitHistoryInfo);
      sbQuery.Append(" AND VH.VSID = ").Append(visitID);
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public DataTable selHistoryCardholderList(int visitID)
    {
      StringBuilder sbQuery = new StringBuilder(_selHistoryCardholderList);
      sbQuery.Append(" AND VSID = ").Append(visitID);
      return QueryHelper.FillDataTable(sbQuery.ToString());
    }

    public int getAfterVisitCnt(int visitorID, int visitID)
    {
      StringBuilder sbQuery = new StringBuilder(_getAfterVisitCnt);
      // The filters keep rows of this visitor whose VSID is above visitID. For visits 5, 7 and 9
      // with visitID 7, only visit 9 is in range. The single scalar result is converted to int.
      sbQuery.Append(" AND VSTID = ").Append(visitorID);
      sbQuery.Append(" AND VSID > ").Append(visitID);
      return Convert.ToInt32(QueryHelper.ExecuteScalar(sbQuery.ToString()));
    }

    #endregion

    #region Delete

    /// <summary>
    /// visit기록을 항목품을 지운다.
    /// </summary>
    public ActionResult delVisitHistory(List<int> delVisitList)
    {
      OleDbConnection conn = null;
      OleDbTransaction tran = null;

      ActionResult result = null;

      // One VisitorsDM is reused for every id. Only VisitId changes in each pass, so
      // DeleteVisitHistory sees each id in turn.
      VisitorsDM vsData = new VisitorsDM();
      try
      {
        conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
        conn.Open();

        // All deletions share one transaction, so one failing id rolls back the deletions of every
        // id in the list. An empty list commits nothing and still returns the success result.
        tran = conn.BeginTransaction();

        foreach (int visitId in delVisitList)
        {
          vsData.VisitId = visitId;
          DeleteVisitHistory(tran, vsData);
        }

        tran.Commit();
      }
      catch
      {
        // Rollback is tried only when a transaction was begun and still reports a connection. This
        // also covers a failure in opening the connection, before any transaction exists.
        if (tran != null && tran.Connection != null)
          tran.Rollback();

        // The exception is swallowed, not rethrown. The caller learns of the failure only through
        // the ActionResult message key.
        result = new ActionResult("Err_Action_Failed");
        result.Message.AddMessagePiece("@@Value", vsData.VisitorName);
        return result;
      }
      finally
      {
        // The finally block runs on both the success path and the early return from catch, so the
        // transaction and connection are always disposed.
        tran?.Dispose();
        conn?.Dispose();
      }

      result = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
      result.Message.AddMessagePiece("@@Value", vsData.VisitorName);

      return result;
    }

    #endregion

    #region Save

    public ActionResult Save(VisitorsDM vsData, bool chkInfo)
    {
      // Both ids positive goes to Update. A known visitor with a VisitId of 0 or less goes to
      // InsertVisit, so VisitorId 15 and VisitId 0 records a new visit. Any VisitorId of 0 or less
      // goes to Insert, whatever VisitId holds. chkInfo is not read.
      if (vsData.VisitorId > 0 && vsData.VisitId > 0)
        return Update(vsData);
      if (vsData.VisitorId > 0 && vsData.VisitId < 1)
        return InsertVisit(vsData);
      return Insert(vsData);
    }

    private ActionResult Insert(VisitorsDM vsData)
    {
      OleDbConnection conn = null;
      OleDbTransaction tran = null;

      ActionResult result = null;

      try
      {
        conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
        conn.Open();
        tran = conn.BeginTransaction();

        // This must run first: it inserts the header row and stores the new VisitorId, which every
        // later helper and the FID formatting below use as the key.
        InsertVisitHeader(tran, vsData);

        InsertVisitCompany(tran, vsData);
        // A positive PsnId sends the details through the card-holder helpers and writes no visitor
        // detail row or visitor photo. Otherwise a visitor detail row is written, plus the photo
        // if one is supplied.
        if (vsData.PsnId > 0)
        {
          InsertWebCardHolder(tran, vsData);
          UpdateCardHolderDetail(tran, vsData);
          UpdateACCardHolderDetail(tran, vsData);
        }
        else
        {
          InsertVisitDetail(tran, vsData);

          if (vsData.Photo != null && vsData.Photo.Length > 0)
            InsertVisitorPhoto(tran, vsData);
        }

        // Each image row is written only when its byte array is non-null and non-empty, so missing
        // images leave no empty rows.
        if (vsData.BusinessCard != null && vsData.BusinessCard.Length > 0)
          InsertVisitorBCImage(tran, vsData);

        if (vsData.Identification != null && vsData.Identification.Length > 0)
          InsertVisitorIDImage(tran, vsData);

        if (vsData.DriverLicense != null && vsData.DriverLicense.Length > 0)
          InsertVisitorDLImage(tran, vsData);

        if (vsData.Signature != null && vsData.Signature.Length > 0)
          InsertVisitorSignImage(tran, vsData);

        // FDB/FID data is stored only when both arrays are present and NewFingerPrintRegisterFlag
        // is set.
        if (vsData.ByteFdb != null && vsData.ByteFid != null && vsData.NewFingerPrintRegisterFlag)
        {
          // The new visitor's FID line names him {0}: his VSTID is given by InsertVisitHeader above.
          vsData.ByteFid = Encoding.Default.GetBytes(string.Format(Encoding.Default.GetString(vsData.ByteFid), vsData.VisitorId));
          //지문Data가 저장되어있는위치에 들어가있다.
          if (ExistFDBFIDFile())
          {
            // The presence of any FDB/FID row decides between update and insert, so a second
            // stored pair is not inserted once a row exists.
            UpdateAccountFDBFID(tran, vsData.ByteFdb, vsData.ByteFid);
          }
          else
          {
            InsertAccountFDBFID(tran, vsData.ByteFdb, vsData.ByteFid);
          }
        }

        // The fingerprint image needs non-empty bytes and the same new-registration flag that
        // gates the FDB/FID write.
        if (vsData.FingerPrint != null && vsData.FingerPrint.Length > 0 && vsData.NewFingerPrintRegisterFlag)
        {
          InsertFingerPrintImage(tran, vsData);
        }

        // The user-defined fields, history, card and card-holder rows are always written for a new
        // visitor, keyed by the VisitorId set by InsertVisitHeader.
        InsertVisitUserDefineField(tran, vsData);
        InsertVisitHistory(tran, vsData);
        InsertVisitCard(tran, vsData);
        InsertVisitCardHolder(tran, vsData);

        if (vsData.PhotoFinger != null && vsData.PhotoFinger.Length > 0)
        {
          InsertVisitorFingerImage(tran, vsData);
        }

        // Finger image configuration rows are written only when the configuration array holds
        // entries.
        if (vsData.ArrConfigFingerDataCodeValue != null && vsData.ArrConfigFingerDataCodeValue.Length > 0)
          InsertVisitorImageConfig(tran, vsData);
        // Commit runs only after every helper above has succeeded. An exception in any of them
        // skips this line and ends in catch.
        tran.Commit();

      }
      catch
      {
        if (tran != null && tran.Connection != null)
          tran.Rollback();

        // On this path the failure result carries no "@@Value" piece, unlike the other save and
        // delete paths.
        result = new ActionResult("Err_Action_Failed");
        return result;
      }
      finally
      {
        tran?.Dispose();
        conn?.Dispose();
      }

      result = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
      result.Message.AddMessagePiece("@@Value", vsData.VisitorName);

      return result;
    }

    /// <summary>
    /// Adds a new visit for an existing visitor. Company and user-defined rows are replaced,
    /// details and images are rewritten only where their flags are 1, and new history and card rows
    /// are inserted.
    /// </summary>
    private ActionResult InsertVisit(VisitorsDM vsData)
    {
      OleDbConnection conn = null;
      OleDbTransaction tran = null;
      ActionResult result = null;

      try
      {
        Console.WriteLine(@"Update Insert");

        conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
        conn.Open();
        tran = conn.BeginTransaction();

        // Delete followed by insert replaces the visitor's company link, instead of updating it in
        // place.
        DeleteVisitCompany(tran, vsData);
        InsertVisitCompany(tran, vsData);

        if (vsData.PsnId > 0)
        {
          // Only a VisitorInfoChange of 1 rewrites stored details. Any other value leaves them as
          // they are.
          if (vsData.VisitorInfoChange == 1)
          {
            UpdateCardHolderDetail(tran, vsData);
            UpdateACCardHolderDetail(tran, vsData);
          }
        }
        else
        {
          if (vsData.VisitorInfoChange == 1)
            UpdateVisitDetail(tran, vsData);

          // With PhotoStatus 1 the stored photo is always deleted, but a new one is inserted only
          // if bytes are supplied. So status 1 with an empty Photo clears the photo.
          if (vsData.PhotoStatus == 1)
          {
            DeleteVisitPhoto(tran, vsData);
            if (vsData.Photo != null && vsData.Photo.Length > 0)
              InsertVisitorPhoto(tran, vsData);
          }
        }

        // Unlike Insert, ByteFid is stored as given here, with no visitor id formatted into it.
        if (vsData.ByteFdb != null && vsData.ByteFid != null && vsData.NewFingerPrintRegisterFlag)
        {
          //지문Data가 저장되어있는위치에 들어가있다.
          if (ExistFDBFIDFile())
          {
            UpdateAccountFDBFID(tran, vsData.ByteFdb, vsData.ByteFid);
          }
          else
          {
            InsertAccountFDBFID(tran, vsData.ByteFdb, vsData.ByteFid);
          }
        }

        if (vsData.FingerPrint != null && vsData.FingerPrint.Length > 0 && vsData.NewFingerPrintRegisterFlag)
        {
          InsertFingerPrintImage(tran, vsData);
        }

        // The business card, ID, driver license and signature images all follow the same rule:
        // status 1 deletes the old image, and a new one is inserted only when non-empty bytes are
        // present.
        if (vsData.BusinessCardStatus == 1)
        {
          DeleteVisitBCImage(tran, vsData);
          if (vsData.BusinessCard != null && vsData.BusinessCard.Length > 0)
            InsertVisitorBCImage(tran, vsData);
        }

        if (vsData.IdentificationStatus == 1)
        {
          DeleteVisitIDImage(tran, vsData);
          if (vsData.Identification != null && vsData.Identification.Length > 0)
            InsertVisitorIDImage(tran, vsData);
        }

        if (vsData.DriverLicenseStatus == 1)
        {
          DeleteVisitDLImage(tran, vsData);
          if (vsData.DriverLicense != null && vsData.DriverLicense.Length > 0)
            InsertVisitorDLImage(tran, vsData);
        }

        if (vsData.SignatureStatus == 1)
        {
          DeleteVisitSignImage(tran, vsData);
          if (vsData.Signature != null && vsData.Signature.Length > 0)
            InsertVisitorSignImage(tran, vsData);
        }

        // With FingerStatus 1, the configuration rows are replaced only when the configuration
        // array holds entries. An empty array keeps the old configuration, even though the finger
        // image was deleted.
        if (vsData.FingerStatus == 1)
        {
          DeleteVisitFingerImage(tran, vsData);
          if (vsData.PhotoFinger != null && vsData.PhotoFinger.Length > 0)
            InsertVisitorFingerImage(tran, vsData);
          if (vsData.ArrConfigFingerDataCodeValue != null && vsData.ArrConfigFingerDataCodeValue.Length > 0)
          {
            DeleteVisitImageConfig(tran, vsData);
            InsertVisitorImageConfig(tran, vsData);
          }
        }

        DeleteVisitUserDefineField(tran, vsData);
        InsertVisitUserDefineField(tran, vsData);
        // A new visit inserts fresh history and card rows, whereas Update edits the existing ones.
        InsertVisitHistory(tran, vsData);
        InsertVisitCard(tran, vsData);

        // Card-holder rows are replaced only when CardHolderStatus is 1. Otherwise the visitor's
        // existing card-holder rows stay as they are.
        if (vsData.CardHolderStatus == 1)
        {
          DeleteVisitCardHolder(tran, vsData);
          InsertVisitCardHolder(tran, vsData);
        }
        tran.Commit();

      }
      catch
      {
        if (tran != null && tran.Connection != null)
          tran.Rollback();

        result = new ActionResult("Err_Action_Failed");
        result.Message.AddMessagePiece("@@Value", vsData.VisitorName);
        return result;
      }
      finally
      {
        tran?.Dispose();
        conn?.Dispose();
      }

      result = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
      result.Message.AddMessagePiece("@@Value", vsData.VisitorName);

      return result;
    }


    /// <summary>
    /// Edits an existing visit. It follows the InsertVisit steps, but calls UpdateVisitHistory and
    /// UpdateVisitCard instead of inserting new visit rows.
    /// </summary>
    private ActionResult Update(VisitorsDM vsData)
    {
      OleDbConnection conn = null;
      OleDbTransaction tran = null;

      ActionResult result = null;
      try
      {
        Console.WriteLine(@"Update");
        conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
        conn.Open();
        tran = conn.BeginTransaction();


        // The company link is always replaced, even when nothing about the company changed.
        DeleteVisitCompany(tran, vsData);
        InsertVisitCompany(tran, vsData);

        if (vsData.PsnId > 0)
        {
          if (vsData.VisitorInfoChange == 1)
          {
            UpdateCardHolderDetail(tran, vsData);
            UpdateACCardHolderDetail(tran, vsData);
          }
        }
        else
        {
          if (vsData.VisitorInfoChange == 1)
            UpdateVisitDetail(tran, vsData);

          //사진은 1일때만 
          if (vsData.PhotoStatus == 1)
          {
            DeleteVisitPhoto(tran, vsData);

            //VS001 : 사진DATA가 null , 즉 사진을 지웠을시는 DB에 insert하지 않는다.
            if (vsData.Photo != null && vsData.Photo.Length > 0)
              InsertVisitorPhoto(tran, vsData);
          }
        }

        if (vsData.BusinessCardStatus == 1)
        {
          DeleteVisitBCImage(tran, vsData);
          if (vsData.BusinessCard != null && vsData.BusinessCard.Length > 0)
            InsertVisitorBCImage(tran, vsData);
        }

        if (vsData.IdentificationStatus == 1)
        {
          DeleteVisitIDImage(tran, vsData);
          if (vsData.Identification != null && vsData.Identification.Length > 0)
            InsertVisitorIDImage(tran, vsData);
        }

        if (vsData.DriverLicenseStatus == 1)
        {
          DeleteVisitDLImage(tran, vsData);
          if (vsData.DriverLicense != null && vsData.DriverLicense.Length > 0)
            InsertVisitorDLImage(tran, vsData);
        }

        if (vsData.SignatureStatus == 1)
        {
          DeleteVisitSignImage(tran, vsData);
          if (vsData.Signature != null && vsData.Signature.Length > 0)
            InsertVisitorSignImage(tran, vsData);
        }

        if (vsData.ByteFdb != null && vsData.ByteFid != null && vsData.NewFingerPrintRegisterFlag)
        {
          //지문Data가 저장되어있는위치에 들어가있다.
          if (ExistFDBFIDFile())
          {
            UpdateAccountFDBFID(tran, vsData.ByteFdb, vsData.ByteFid);
          }
          else
          {
            InsertAccountFDBFID(tran, vsData.ByteFdb, vsData.ByteFid);
          }
        }

        if (vsData.FingerPrint != null && vsData.FingerPrint.Length > 0 && vsData.NewFingerPrintRegisterFlag)
        {
          InsertFingerPrintImage(tran, vsData);
        }

        DeleteVisitUserDefineField(tran, vsData);
        InsertVisitUserDefineField(tran, vsData);

        // Both ids are positive on this path, so these updates act on the existing visit instead
        // of adding one.
        UpdateVisitHistory(tran, vsData);
        UpdateVisitCard(tran, vsData);

        // Here the finger image section runs after the history and card updates. It keeps the same
        // rule as InsertVisit: configuration is replaced only when the array is non-empty.
        if (vsData.FingerStatus == 1)
        {
          DeleteVisitFingerImage(tran, vsData);

          //insert
          if (vsData.PhotoFinger != null && vsData.PhotoFinger.Length > 0)
            InsertVisitorFingerImage(tran, vsData);
          if (vsData.ArrConfigFingerDataCodeValue != null && vsData.ArrConfigFingerDataCodeValue.Length > 0)
          {
            DeleteVisitImageConfig(tran, vsData);
            InsertVisitorImageConfig(tran, vsData);
          }
        }

        // As in InsertVisit, card holders are deleted and re-inserted only when CardHolderStatus
        // is 1.
        if (vsData.CardHolderStatus == 1)
        {
          DeleteVisitCardHolder(tran, vsData);
          InsertVisitCardHolder(tran, vsData);
        }

        tran.Commit();

      }
      catch
      {
        if (tran != null && tran.Connection != null)
          tran.Rollback();

        result = new ActionResult("Err_Action_Failed");
        result.Message.AddMessagePiece("@@Value", vsData.VisitorName);
        return result;
      }
      finally
      {
        tran?.Dispose();
        conn?.Dispose();
      }

      result = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
      result.Message.AddMessagePiece("@@Value", vsData.VisitorName);

      return result;
    }


    #endregion

    #region 지문이미지

    /// <summary>
    /// 지문데이터를 가져온다.
    /// </summary>
    public DataTable GetFdbFidFile()
    {
      // The query runs without a transaction and returns every row the stored select yields.
      DataTable dt = QueryHelper.FillDataTable(_selFdbFid);
      return dt;
    }

    /// <summary>
    /// FDBFIDFile이 존재하는지를 체크
    /// </summary>
    public bool ExistFDBFIDFile()
    {
      DataTable dt = new DataTable();

      bool bExistFileFile = true;
      // This query does not take the caller's transaction. One or more rows gives true and zero
      // rows gives false. The initial DataTable and the initial true are both overwritten before
      // use.
      dt = QueryHelper.FillDataTable(_selFdbFid);

      //존재유무체크
      if (dt.Rows.Count == 0)
        bExistFileFile = false;
      else
        bExistFileFile = true;

      return bExistFileFile;
    }

    /// <summary>
    /// 단말기가 지문의 정보를 이중배열형태로 갖고있을경우 FDB , FID를 DB에 저장함
    /// </summary>
    private void InsertAccountFDBFID(OleDbTransaction tran, byte[] m_FDB, byte[] m_FID)
    {
      OleDbParamList oParam = new OleDbParamList();

      // FDB and then FID are bound in this order to match the statement's positional placeholders.
      oParam.Add(new OleDbParameter("p_Fdb", OleDbType.Binary)).Value = m_FDB;
      oParam.Add(new OleDbParameter("p_Fid", OleDbType.Binary)).Value = m_FID;

      QueryHelper.ExecuteNonQuery(tran, _insFdbFidFile, oParam);
    }

    /// <summary>
    /// FDB,FID를 갱신시킴.
    /// </summary>
    private void UpdateAccountFDBFID(OleDbTransaction tran, byte[] m_FDB, byte[] m_FID)
    {
      OleDbParamList oParam = new OleDbParamList();

      // The same two binary parameters, in the same order as the insert, go to the update
      // statement.
      oParam.Add(new OleDbParameter("p_Fdb", OleDbType.Binary)).Value = m_FDB;
      oParam.Add(new OleDbParameter("p_Fid", OleDbType.Binary)).Value = m_FID;

      QueryHelper.ExecuteNonQuery(tran, _updFdbFilFile, oParam);
    }

    /// <summary>
    /// 지문데이터를 선택
    /// </summary>
    public object getCardHolderFingerPrintImage(int visitorId)
    {
      OleDbParamList oParam = new OleDbParamList();
      oParam.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = visitorId;

      // Returns the raw scalar object unconverted. Any conversion to image bytes is left to the
      // caller.
      return QueryHelper.ExecuteScalar(_selVisitorFingerPrintImage, oParam);
    }

    /// <summary>
    /// 지문데이터를 Insert.
    /// </summary>
    private void InsertFingerPrintImage(OleDbTransaction tran, VisitorsDM vsData)
    {
      OleDbParamList oParam1 = new OleDbParamList();
      OleDbParamList oParam2 = new OleDbParamList();

      // The delete statement takes only the visitor id and type. The insert takes those two plus
      // the bytes, so each statement gets its own parameter list.
      oParam1.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = vsData.VisitorId;
      oParam1.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSPG";

      oParam2.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = vsData.VisitorId;
      oParam2.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSPG";
      oParam2.Add(new OleDbParameter("p_photo", OleDbType.Binary)).Value = vsData.FingerPrint;

      // The delete runs before the insert with the same visitor id and type, in the same
      // transaction. A failed insert therefore also undoes the delete.
      QueryHelper.ExecuteNonQuery(tran, _delCheckInOutFingerPrintImage, oParam1);
      QueryHelper.ExecuteNonQuery(tran, _insCheckInOutFingerPrintImage, oParam2);
    }

    #endregion

    #region Insert

    private void InsertVisitHeader(OleDbTransaction tran, VisitorsDM vsData)
    {
      // This line only writes a trace to the console. It does not affect the data.
      Console.WriteLine(@"InsertVisitHeader");

      OleDbParamList oParam = new OleDbParamList();

      oParam.Add(new OleDbParameter("p_regPath", OleDbType.Integer)).Value = vsData.RegPath;
      oParam.Add(new OleDbParameter("p_webPassword", OleDbType.VarWChar)).Value = vsData.WebPassword;
      // The header statement takes only the registration path and web password. The visitor id
      // comes from the database afterwards.
      QueryHelper.ExecuteNonQuery(tran, _insVisitHeader, oParam);

      // GetVisitorId reads the new id on the same transaction, so it can see the uncommitted
      // header row. UpdateVisitorId then stores that id on vsData for all later helpers.
      vsData.UpdateVisitorId(GetVisitorId(tran));
    }

    private void InsertVisitCompany(OleDbTransaction tran, VisitorsDM vsData)
    {
      Console.WriteLine(@"InsertVisitCompany");

      OleDbParamList oParam = new OleDbParamList();

      oParam.Add(new OleDbParameter("p_visitorID", OleDbType.Integer)).Value = vsData.VisitorId;
      oParam.Add(new OleDbParameter("p_companyID", OleDbType.Integer)).Value = vsData.CompanyID;
      // The visitor type id is bound as a wide string, not as an integer.
      oParam.Add(new OleDbParameter("p_visitorTypeID", OleDbType.VarWChar)).Value = vsData.VisitorTypeID;

      QueryHelper.ExecuteNonQuery(tran, _insVisitCompany, oParam);
    }

    private void InsertVisitDetail(OleDbTransaction tran, VisitorsDM vsData)
    {
      OleDbParamList oParam = new OleDbParamList();

      oParam.Add(new OleDbParameter("p_visitorId", OleDbType.VarWChar)).Value = vsData.VisitorId;
      oParam.Add(new OleDbParameter("p_visitorName", OleDbType.VarWChar)).Value = vsData.VisitorName;

      oParam.Add(new OleDbParameter("p_juminNo", OleDbType.VarWChar)).Value = vsData.JuminNo;
      oParam.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = vsData.Email;
      oParam.Add(new OleDbParameter("p_phoneMobile", OleDbType.VarWChar)).Value = vsData.PhoneMobile;

      oParam.Add(new OleDbParameter("p_cmpName", OleDbType.VarWChar)).Value = vsData.CompanyName;
      oParam.Add(new OleDbParameter("p_deptName", OleDbType.VarWChar)).Value = vsData.DepartmentName;
      oParam.Add(new OleDbParameter("p_posName", OleDbType.VarWChar)).Value = vsData.PositionName;
      oParam.Add(new OleDbParameter("p_titleName", OleDbType.VarWChar)).Value = vsData.TitleName;

      oParam.Add(new OleDbParameter("p_cmpPhone", OleDbType.VarWChar)).Value = vsData.CompanyPhone;
      oParam.Add(new OleDbParameter("p_cmpAdress", OleDbType.VarWChar)).Value = vsData.CompanyAddress;
      oParam.Add(new OleDbParameter("p_cmpHomepage", OleDbType.VarWChar)).Value = vsData.CompanyHomePage;
      oParam.Add(new OleDbParameter("p_compFax", OleDbType.VarWChar)).Value = vsData.CompanyFaxNo;

      oParam.Add(new OleDbParameter("p_plateNumber", OleDbType.VarWChar)).Value = vsData.PlateNumber;
      oParam.Add(new OleDbParameter("p_descripton", OleDbType.VarWChar)).Value = vsData.VSTDescription;

      oParam.Add(new OleDbParameter("p_visitorkind", OleDbType.VarWChar)).Value = vsData.VisitorKind;

      oParam.Add(new OleDbParameter("p_psnnamelxyn", OleDbType.VarWChar)).Value = vsData.PsnName_LX_YN;

      oParam.Add(new OleDbParameter("p_psnnamelxnm", OleDbType.VarWChar)).Value = vsData.PsnName_LX_NM;

      // The 18 parameters are bound by position, so their Add order must match the placeholder
      // order in the insert statement.
      QueryHelper.ExecuteNonQuery(tran, _insVisitDetail, oParam);
    }

    private void InsertVisitorPhoto(OleDbTransaction tran, VisitorsDM vsData)
    {
      OleDbParamList oParam = new OleDbParamList();

      oParam.Add(new OleDbParameter("p_visitorId", OleDbType.Integer));
      oParam.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
      oParam.Add(new OleDbParameter("p_photo", OleDbType.Binary));
      oParam.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
      oParam.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
      oParam.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));

      // Values are set by index after all the Adds, so indexes 0 to 5 must follow the Add order
      // above. Photo.Length is read directly, and all three callers check that Photo is non-null
      // and non-empty before calling.
      oParam[0].Value = vsData.VisitorId;
      oParam[1].Value = "PICVST";
      oParam[2].Value = vsData.Photo;
      oParam[3].Value = vsData.Photo.Length;
      oParam[4].Value = vsData.Extention;
      oParam[5].Value = 0;

      //VS002 : 사진품질 컬럼이 추가되었으므로 OK-X 항목을 추가함(현재는 0로 한다.)
      QueryHelper.ExecuteNonQuery(tran, _insVisitImage, oParam);
    }
    #endregion
  }
}
