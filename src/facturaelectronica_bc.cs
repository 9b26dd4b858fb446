/*
 * Loads one FEFactura row by its three-part key (EmpresaId, FEFechaAlta, FECabId) into per-column
 * fields and checks that the row's company exists. LoadKey sets the key and calls getEqualNoModal,
 * which probes the key with cursor 26 to pick INS or UPD mode and then reads every column with
 * cursor 27 through getByPrimaryKey. Check routes INS, UPD and DLT through CONFIRM_010, which
 * looks up the company with cursor 28 unless the mode is DLT. Failures go into BCMessages and set
 * AnyError to 1. facturaelectronica_bc__default defines the SQL for each cursor slot and copies
 * result columns into the single-element buffers that initialize registers with the data store.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Web;
using System.Web.Management;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.Util;
using System.Xml.Serialization;

namespace GeneXus.Programs{
   public partial class facturaelectronica_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Reads the full row for the current key (A1EmpresaId, A2FEFechaAlta, A3FECabId) with cursor
      /// 27. It leaves the instance in one of two states: RcdFound73 = 1 with every column copied
      /// into its A* field and n* null flag, or RcdFound73 = 0 with all non-key fields emptied by
      /// InitializeNonKey0173. The key fields are inputs, so they must be set before the call, as
      /// LoadKey and ScanKeyLoad0173 do. Gx_mode on return is the same as on entry, because both
      /// branches save it and put it back.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000129 */
         pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // A status of 101 sends control to the not-found branch. Any other status is taken as a
         // row, and getResults case 27 has then written that row into element 0 of each BC000129_*
         // buffer.
         if ( (pr_default.getStatus(27) != 101) )
         {
            // Runs before the buffers are copied, so Z1EmpresaId, Z2FEFechaAlta and Z3FECabId
            // receive the key values that were passed to the cursor. The Z* copy is repeated once
            // the key has been re-read from the row.
            ZM0173( 15) ;
            // Set before the column copy and before the company check. If that check fails, the
            // flag goes back to 0 further on, so RcdFound73 ends at 1 only when a row was found
            // and AnyError was still 0 after Load0173.
            RcdFound73 = 1;
            // Each column is copied as a pair: the value from element 0 of its BC000129_* buffer,
            // then the wasNull result into the matching n* flag. The pairs follow the SELECT order
            // of sSelectAll, starting with FECorreoReceptorPDF as column 1.
            A426FECorreoReceptorPDF = BC000129_A426FECorreoReceptorPDF[0];
            n426FECorreoReceptorPDF = BC000129_n426FECorreoReceptorPDF[0];
            A427FECorreoReceptorPDFEnviado = BC000129_A427FECorreoReceptorPDFEnviado[0];
            n427FECorreoReceptorPDFEnviado = BC000129_n427FECorreoReceptorPDFEnviado[0];
            A428FECorreoReceptorMailMensajeID = BC000129_A428FECorreoReceptorMailMensajeID[0];
            n428FECorreoReceptorMailMensajeID = BC000129_n428FECorreoReceptorMailMensajeID[0];
            A321FEFacturaIdUnico = BC000129_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = BC000129_n321FEFacturaIdUnico[0];
            A324FEFacturaSincronizada = BC000129_A324FEFacturaSincronizada[0];
            n324FEFacturaSincronizada = BC000129_n324FEFacturaSincronizada[0];
            A493FEFacturaSincornizadaInstalaci = BC000129_A493FEFacturaSincornizadaInstalaci[0];
            n493FEFacturaSincornizadaInstalaci = BC000129_n493FEFacturaSincornizadaInstalaci[0];
            A344FEFinInterfase = BC000129_A344FEFinInterfase[0];
            n344FEFinInterfase = BC000129_n344FEFinInterfase[0];
            A378FEIDUnico = BC000129_A378FEIDUnico[0];
            n378FEIDUnico = BC000129_n378FEIDUnico[0];
            A384FERespuestaConfirmada = BC000129_A384FERespuestaConfirmada[0];
            n384FERespuestaConfirmada = BC000129_n384FERespuestaConfirmada[0];
            A494FECompSolucionado = BC000129_A494FECompSolucionado[0];
            n494FECompSolucionado = BC000129_n494FECompSolucionado[0];
            // FEIDDocOriginalTipoCFE, FEIDDocOriginalSerie and FEIDDocOriginalNro (columns 11 to
            // 13) arrive as short, fixed-length string and long. These are the same types as
            // FEIDDocTipoCFE, FEIDDocSerie and FEIDDocNro, read later in the row as columns 33 to
            // 35.
            A495FEIDDocOriginalTipoCFE = BC000129_A495FEIDDocOriginalTipoCFE[0];
            n495FEIDDocOriginalTipoCFE = BC000129_n495FEIDDocOriginalTipoCFE[0];
            A496FEIDDocOriginalSerie = BC000129_A496FEIDDocOriginalSerie[0];
            n496FEIDDocOriginalSerie = BC000129_n496FEIDDocOriginalSerie[0];
            A497FEIDDocOriginalNro = BC000129_A497FEIDDocOriginalNro[0];
            n497FEIDDocOriginalNro = BC000129_n497FEIDDocOriginalNro[0];
            // FECARUCEmisor through FECAEncriptada (columns 14 to 19) are read as long, short,
            // fixed-length string, varchar, varchar and short. The field types declared for them
            // must keep that shape, or the array casts in getResults fail.
            A500FECARUCEmisor = BC000129_A500FECARUCEmisor[0];
            n500FECARUCEmisor = BC000129_n500FECARUCEmisor[0];
            A501FECATipoDocMdte = BC000129_A501FECATipoDocMdte[0];
            n501FECATipoDocMdte = BC000129_n501FECATipoDocMdte[0];
            A502FECAPais = BC000129_A502FECAPais[0];
            n502FECAPais = BC000129_n502FECAPais[0];
            A503FECADocMdte = BC000129_A503FECADocMdte[0];
            n503FECADocMdte = BC000129_n503FECADocMdte[0];
            A504FECANombreMdte = BC000129_A504FECANombreMdte[0];
            n504FECANombreMdte = BC000129_n504FECANombreMdte[0];
            A505FECAEncriptada = BC000129_A505FECAEncriptada[0];
            n505FECAEncriptada = BC000129_n505FECAEncriptada[0];
            A512FECertificadoThumbPrint = BC000129_A512FECertificadoThumbPrint[0];
            n512FECertificadoThumbPrint = BC000129_n512FECertificadoThumbPrint[0];
            A513FEFacturaEnUso = BC000129_A513FEFacturaEnUso[0];
            n513FEFacturaEnUso = BC000129_n513FEFacturaEnUso[0];
            A542FEFacturaEstacionTrabajo = BC000129_A542FEFacturaEstacionTrabajo[0];
            n542FEFacturaEstacionTrabajo = BC000129_n542FEFacturaEstacionTrabajo[0];
            A543FEFacturaUsuarioGenera = BC000129_A543FEFacturaUsuarioGenera[0];
            n543FEFacturaUsuarioGenera = BC000129_n543FEFacturaUsuarioGenera[0];
            // FEQRImageName is used twice: it is stored in A315FEQRImageName with its null flag,
            // and it is then copied into A314FEQRImage_Filename.
            A315FEQRImageName = BC000129_A315FEQRImageName[0];
            n315FEQRImageName = BC000129_n315FEQRImageName[0];
            // A314FEQRImage_Filename is derived, not read. It has no n* flag of its own, so when
            // the name column is NULL it takes whatever string A315FEQRImageName holds.
            // InitializeNonKey0173 has to clear it separately.
            A314FEQRImage_Filename = A315FEQRImageName;
            A422FEPDFType = BC000129_A422FEPDFType[0];
            n422FEPDFType = BC000129_n422FEPDFType[0];
            // A420FEPDF_Filetype mirrors FEPDFType (column 25). The FEPDF content (column 130) and
            // its type therefore always come from the same row read.
            A420FEPDF_Filetype = A422FEPDFType;
            A316FEQRImageType = BC000129_A316FEQRImageType[0];
            n316FEQRImageType = BC000129_n316FEQRImageType[0];
            // A314FEQRImage_Filetype mirrors FEQRImageType. Together with A314FEQRImage_Filename,
            // it describes the FEQRImage content that is read last in the row as column 131.
            A314FEQRImage_Filetype = A316FEQRImageType;
            A421FEPDFName = BC000129_A421FEPDFName[0];
            n421FEPDFName = BC000129_n421FEPDFName[0];
            // A420FEPDF_Filename mirrors FEPDFName, column 27. That is the last column before the
            // block that starts with EmpresaId at column 28.
            A420FEPDF_Filename = A421FEPDFName;
            // The key is overwritten with the values the row returned. EmpresaId, FEFechaAlta and
            // FECabId are the only columns with no null flag (buffers 54, 59 and 60), so the key
            // is always treated as present.
            A1EmpresaId = BC000129_A1EmpresaId[0];
            // SobreId and SobreEEId (columns 29 and 30) sit between the key columns in the SELECT.
            // Unlike the key columns, they carry null flags.
            A157SobreId = BC000129_A157SobreId[0];
            n157SobreId = BC000129_n157SobreId[0];
            A236SobreEEId = BC000129_A236SobreEEId[0];
            n236SobreEEId = BC000129_n236SobreEEId[0];
            // FEFechaAlta is read with getGXDate, the same call as the other date columns. Only
            // FECabTmstFirma (column 102) is read with getGXDateTime.
            A2FEFechaAlta = BC000129_A2FEFechaAlta[0];
            A3FECabId = BC000129_A3FECabId[0];
            A4FEIDDocTipoCFE = BC000129_A4FEIDDocTipoCFE[0];
            n4FEIDDocTipoCFE = BC000129_n4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = BC000129_A5FEIDDocSerie[0];
            n5FEIDDocSerie = BC000129_n5FEIDDocSerie[0];
            A6FEIDDocNro = BC000129_A6FEIDDocNro[0];
            n6FEIDDocNro = BC000129_n6FEIDDocNro[0];
            A571FEIDDocNroInterno = BC000129_A571FEIDDocNroInterno[0];
            n571FEIDDocNroInterno = BC000129_n571FEIDDocNroInterno[0];
            // A NULL date sets its n* flag. InitializeNonKey0173 uses DateTime.MinValue as the
            // empty value for these same fields.
            A7FEIDDocFchEmis = BC000129_A7FEIDDocFchEmis[0];
            n7FEIDDocFchEmis = BC000129_n7FEIDDocFchEmis[0];
            A572FEIDDocFchValor = BC000129_A572FEIDDocFchValor[0];
            n572FEIDDocFchValor = BC000129_n572FEIDDocFchValor[0];
            A8FEIDDocTipoTraslado = BC000129_A8FEIDDocTipoTraslado[0];
            n8FEIDDocTipoTraslado = BC000129_n8FEIDDocTipoTraslado[0];
            // The FEIDDOC* block from FEIDDocTipoTraslado to FEIDDOCRznSocType (columns 39 to 45)
            // is read as three shorts, one fixed-length string and three varchars, in that order.
            A520FEIDDOCIndPropiedadType = BC000129_A520FEIDDOCIndPropiedadType[0];
            n520FEIDDOCIndPropiedadType = BC000129_n520FEIDDOCIndPropiedadType[0];
            A521FEIDDOCTipoDocProp = BC000129_A521FEIDDOCTipoDocProp[0];
            n521FEIDDOCTipoDocProp = BC000129_n521FEIDDOCTipoDocProp[0];
            A522FEIDDOCCodPaisProp = BC000129_A522FEIDDOCCodPaisProp[0];
            n522FEIDDOCCodPaisProp = BC000129_n522FEIDDOCCodPaisProp[0];
            A523FEIDDOCDocProp = BC000129_A523FEIDDOCDocProp[0];
            n523FEIDDOCDocProp = BC000129_n523FEIDDOCDocProp[0];
            A524FEIDDOCDocPropExt = BC000129_A524FEIDDOCDocPropExt[0];
            n524FEIDDOCDocPropExt = BC000129_n524FEIDDOCDocPropExt[0];
            A525FEIDDOCRznSocType = BC000129_A525FEIDDOCRznSocType[0];
            n525FEIDDOCRznSocType = BC000129_n525FEIDDOCRznSocType[0];
            A9FEIDDocPeriodoDesde = BC000129_A9FEIDDocPeriodoDesde[0];
            n9FEIDDocPeriodoDesde = BC000129_n9FEIDDocPeriodoDesde[0];
            A10FEIDDocPeriodoHasta = BC000129_A10FEIDDocPeriodoHasta[0];
            n10FEIDDocPeriodoHasta = BC000129_n10FEIDDocPeriodoHasta[0];
            // FEIDDocMntBruto is declared short and read with getShort. In the FETOT* group, by
            // contrast, the amount columns are decimals.
            A11FEIDDocMntBruto = BC000129_A11FEIDDocMntBruto[0];
            n11FEIDDocMntBruto = BC000129_n11FEIDDocMntBruto[0];
            A12FEIDDocFmaPago = BC000129_A12FEIDDocFmaPago[0];
            n12FEIDDocFmaPago = BC000129_n12FEIDDocFmaPago[0];
            A13FEIDDocFchVenc = BC000129_A13FEIDDocFchVenc[0];
            n13FEIDDocFchVenc = BC000129_n13FEIDDocFchVenc[0];
            A311FEIDDocClauVenta = BC000129_A311FEIDDocClauVenta[0];
            n311FEIDDocClauVenta = BC000129_n311FEIDDocClauVenta[0];
            A312FEIDDocModVenta = BC000129_A312FEIDDocModVenta[0];
            n312FEIDDocModVenta = BC000129_n312FEIDDocModVenta[0];
            A313FEIDDocViaTransp = BC000129_A313FEIDDocViaTransp[0];
            n313FEIDDocViaTransp = BC000129_n313FEIDDocViaTransp[0];
            A435FEIDDocInfoAdicionalDoc = BC000129_A435FEIDDocInfoAdicionalDoc[0];
            n435FEIDDocInfoAdicionalDoc = BC000129_n435FEIDDocInfoAdicionalDoc[0];
            A516FEIDDOCIndIVAalDiaType = BC000129_A516FEIDDOCIndIVAalDiaType[0];
            n516FEIDDOCIndIVAalDiaType = BC000129_n516FEIDDOCIndIVAalDiaType[0];
            A517FEIDDOCSecProf = BC000129_A517FEIDDOCSecProf[0];
            n517FEIDDOCSecProf = BC000129_n517FEIDDOCSecProf[0];
            A518FEIDDOCIndPagCta3ros = BC000129_A518FEIDDOCIndPagCta3ros[0];
            n518FEIDDOCIndPagCta3ros = BC000129_n518FEIDDOCIndPagCta3ros[0];
            A519FEIDDOCIndCobPropia = BC000129_A519FEIDDOCIndCobPropia[0];
            n519FEIDDOCIndCobPropia = BC000129_n519FEIDDOCIndCobPropia[0];
            // FEEMIRUCEmisor and FEEMICdgDGISucur are the only long columns in the FEEMI* group
            // (columns 59 and 65). All the other FEEMI* columns are read with getVarchar.
            A14FEEMIRUCEmisor = BC000129_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = BC000129_n14FEEMIRUCEmisor[0];
            A15FEEMIRznSoc = BC000129_A15FEEMIRznSoc[0];
            n15FEEMIRznSoc = BC000129_n15FEEMIRznSoc[0];
            A16FEEMINomComercial = BC000129_A16FEEMINomComercial[0];
            n16FEEMINomComercial = BC000129_n16FEEMINomComercial[0];
            A17FEEMIGiroEmis = BC000129_A17FEEMIGiroEmis[0];
            n17FEEMIGiroEmis = BC000129_n17FEEMIGiroEmis[0];
            A19FEEMICorreoEmisor = BC000129_A19FEEMICorreoEmisor[0];
            n19FEEMICorreoEmisor = BC000129_n19FEEMICorreoEmisor[0];
            A20FEEMIEmiSucursal = BC000129_A20FEEMIEmiSucursal[0];
            n20FEEMIEmiSucursal = BC000129_n20FEEMIEmiSucursal[0];
            A21FEEMICdgDGISucur = BC000129_A21FEEMICdgDGISucur[0];
            n21FEEMICdgDGISucur = BC000129_n21FEEMICdgDGISucur[0];
            A22FEEMIDomFiscal = BC000129_A22FEEMIDomFiscal[0];
            n22FEEMIDomFiscal = BC000129_n22FEEMIDomFiscal[0];
            A23FEEMICiudad = BC000129_A23FEEMICiudad[0];
            n23FEEMICiudad = BC000129_n23FEEMICiudad[0];
            A24FEEMIDepartamento = BC000129_A24FEEMIDepartamento[0];
            n24FEEMIDepartamento = BC000129_n24FEEMIDepartamento[0];
            A436FEEMIInfoAdicionalEmisor = BC000129_A436FEEMIInfoAdicionalEmisor[0];
            n436FEEMIInfoAdicionalEmisor = BC000129_n436FEEMIInfoAdicionalEmisor[0];
            // FERECTipoDocRecep is the only short in the FEREC* group. FERECCodPaisRecep is read
            // with getString and a length argument, and every other FEREC* column is read with
            // getVarchar.
            A25FERECTipoDocRecep = BC000129_A25FERECTipoDocRecep[0];
            n25FERECTipoDocRecep = BC000129_n25FERECTipoDocRecep[0];
            A26FERECCodPaisRecep = BC000129_A26FERECCodPaisRecep[0];
            n26FERECCodPaisRecep = BC000129_n26FERECCodPaisRecep[0];
            A27FERECDocRecep = BC000129_A27FERECDocRecep[0];
            n27FERECDocRecep = BC000129_n27FERECDocRecep[0];
            A28FERECRznSocRecep = BC000129_A28FERECRznSocRecep[0];
            n28FERECRznSocRecep = BC000129_n28FERECRznSocRecep[0];
            A29FERECDirRecep = BC000129_A29FERECDirRecep[0];
            n29FERECDirRecep = BC000129_n29FERECDirRecep[0];
            A30FERECCiudadRecep = BC000129_A30FERECCiudadRecep[0];
            n30FERECCiudadRecep = BC000129_n30FERECCiudadRecep[0];
            A31FERECDeptoRecep = BC000129_A31FERECDeptoRecep[0];
            n31FERECDeptoRecep = BC000129_n31FERECDeptoRecep[0];
            A296FERECPaisRecep = BC000129_A296FERECPaisRecep[0];
            n296FERECPaisRecep = BC000129_n296FERECPaisRecep[0];
            A32FERECCP = BC000129_A32FERECCP[0];
            n32FERECCP = BC000129_n32FERECCP[0];
            A33FERECInfoAdicional = BC000129_A33FERECInfoAdicional[0];
            n33FERECInfoAdicional = BC000129_n33FERECInfoAdicional[0];
            A297FERECLugarDestEnt = BC000129_A297FERECLugarDestEnt[0];
            n297FERECLugarDestEnt = BC000129_n297FERECLugarDestEnt[0];
            A298FERECCompraId = BC000129_A298FERECCompraId[0];
            n298FERECCompraId = BC000129_n298FERECCompraId[0];
            // FETOTTpoMoneda (column 82) is the string in the FETOT* group and FETOTCantLinDet
            // (column 99) is a short. The remaining eighteen FETOT* columns are decimals read with
            // getDecimal.
            A34FETOTTpoMoneda = BC000129_A34FETOTTpoMoneda[0];
            n34FETOTTpoMoneda = BC000129_n34FETOTTpoMoneda[0];
            A35FETOTTpoCambio = BC000129_A35FETOTTpoCambio[0];
            n35FETOTTpoCambio = BC000129_n35FETOTTpoCambio[0];
            A36FETOTMntNoGrv = BC000129_A36FETOTMntNoGrv[0];
            n36FETOTMntNoGrv = BC000129_n36FETOTMntNoGrv[0];
            A37FETOTMntExpoyAsim = BC000129_A37FETOTMntExpoyAsim[0];
            n37FETOTMntExpoyAsim = BC000129_n37FETOTMntExpoyAsim[0];
            A38FETOTMntImpuestoPerc = BC000129_A38FETOTMntImpuestoPerc[0];
            n38FETOTMntImpuestoPerc = BC000129_n38FETOTMntImpuestoPerc[0];
            A39FETOTMntIVaenSusp = BC000129_A39FETOTMntIVaenSusp[0];
            n39FETOTMntIVaenSusp = BC000129_n39FETOTMntIVaenSusp[0];
            A40FETOTMntNetoIvaTasaMin = BC000129_A40FETOTMntNetoIvaTasaMin[0];
            n40FETOTMntNetoIvaTasaMin = BC000129_n40FETOTMntNetoIvaTasaMin[0];
            A41FETOTMntNetoIVATasaBasica = BC000129_A41FETOTMntNetoIVATasaBasica[0];
            n41FETOTMntNetoIVATasaBasica = BC000129_n41FETOTMntNetoIVATasaBasica[0];
            A42FETOTMntNetoIVAOtra = BC000129_A42FETOTMntNetoIVAOtra[0];
            n42FETOTMntNetoIVAOtra = BC000129_n42FETOTMntNetoIVAOtra[0];
            A43FETOTIVATasaMin = BC000129_A43FETOTIVATasaMin[0];
            n43FETOTIVATasaMin = BC000129_n43FETOTIVATasaMin[0];
            A44FETOTIVATasaBasica = BC000129_A44FETOTIVATasaBasica[0];
            n44FETOTIVATasaBasica = BC000129_n44FETOTIVATasaBasica[0];
            A45FETOTMntIVATasaMin = BC000129_A45FETOTMntIVATasaMin[0];
            n45FETOTMntIVATasaMin = BC000129_n45FETOTMntIVATasaMin[0];
            A46FETOTMntIVATasaBasica = BC000129_A46FETOTMntIVATasaBasica[0];
            n46FETOTMntIVATasaBasica = BC000129_n46FETOTMntIVATasaBasica[0];
            A47FETOTMntIVAOtra = BC000129_A47FETOTMntIVAOtra[0];
            n47FETOTMntIVAOtra = BC000129_n47FETOTMntIVAOtra[0];
            A48FETOTMntTotal = BC000129_A48FETOTMntTotal[0];
            n48FETOTMntTotal = BC000129_n48FETOTMntTotal[0];
            A49FETOTMntTotRetenido = BC000129_A49FETOTMntTotRetenido[0];
            n49FETOTMntTotRetenido = BC000129_n49FETOTMntTotRetenido[0];
            A433FETOTMntTotCredFisc = BC000129_A433FETOTMntTotCredFisc[0];
            n433FETOTMntTotCredFisc = BC000129_n433FETOTMntTotCredFisc[0];
            A50FETOTCantLinDet = BC000129_A50FETOTCantLinDet[0];
            n50FETOTCantLinDet = BC000129_n50FETOTCantLinDet[0];
            A54FETOTMontoNF = BC000129_A54FETOTMontoNF[0];
            n54FETOTMontoNF = BC000129_n54FETOTMontoNF[0];
            A55FETOTMntPagar = BC000129_A55FETOTMntPagar[0];
            n55FETOTMntPagar = BC000129_n55FETOTMntPagar[0];
            // FECabTmstFirma is the only column read with getGXDateTime. Every other DateTime
            // field, the key date included, comes from getGXDate.
            A102FECabTmstFirma = BC000129_A102FECabTmstFirma[0];
            n102FECabTmstFirma = BC000129_n102FECabTmstFirma[0];
            A103FECabEstadoFactura = BC000129_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = BC000129_n103FECabEstadoFactura[0];
            A224FECabAptaResumen = BC000129_A224FECabAptaResumen[0];
            n224FECabAptaResumen = BC000129_n224FECabAptaResumen[0];
            A104FECabFechaResumen = BC000129_A104FECabFechaResumen[0];
            n104FECabFechaResumen = BC000129_n104FECabFechaResumen[0];
            A225FECabSuperaTope = BC000129_A225FECabSuperaTope[0];
            n225FECabSuperaTope = BC000129_n225FECabSuperaTope[0];
            // The SELECT lists FECAENA before FECAEDnro and FECAEHnro, so FECAENA's buffer pair
            // (209 and 210) comes first. The numbers inside the field names do not give the column
            // order; sSelectAll does.
            A107FECAENA = BC000129_A107FECAENA[0];
            n107FECAENA = BC000129_n107FECAENA[0];
            A105FECAEDnro = BC000129_A105FECAEDnro[0];
            n105FECAEDnro = BC000129_n105FECAEDnro[0];
            A106FECAEHnro = BC000129_A106FECAEHnro[0];
            n106FECAEHnro = BC000129_n106FECAEHnro[0];
            A108FECAEFA = BC000129_A108FECAEFA[0];
            n108FECAEFA = BC000129_n108FECAEFA[0];
            A109FECAEFVD = BC000129_A109FECAEFVD[0];
            n109FECAEFVD = BC000129_n109FECAEFVD[0];
            A527FECAEEspecial = BC000129_A527FECAEEspecial[0];
            n527FECAEEspecial = BC000129_n527FECAEEspecial[0];
            A528FECAECausalCAEEsp = BC000129_A528FECAECausalCAEEsp[0];
            n528FECAECausalCAEEsp = BC000129_n528FECAECausalCAEEsp[0];
            // The FECF* columns (114 to 118) have the same types, in the same order, as the first
            // five FECA* columns: long, short, fixed-length string, varchar, varchar.
            A403FECFRucEmisor = BC000129_A403FECFRucEmisor[0];
            n403FECFRucEmisor = BC000129_n403FECFRucEmisor[0];
            A404FECFTipoDocMdte = BC000129_A404FECFTipoDocMdte[0];
            n404FECFTipoDocMdte = BC000129_n404FECFTipoDocMdte[0];
            A405FECFPais = BC000129_A405FECFPais[0];
            n405FECFPais = BC000129_n405FECFPais[0];
            A406FECFDocMdte = BC000129_A406FECFDocMdte[0];
            n406FECFDocMdte = BC000129_n406FECFDocMdte[0];
            A407FECFNombreMdte = BC000129_A407FECFNombreMdte[0];
            n407FECFNombreMdte = BC000129_n407FECFNombreMdte[0];
            A154FEError = BC000129_A154FEError[0];
            n154FEError = BC000129_n154FEError[0];
            // The signed XML columns are varchar strings. A156FEXMLFirmadoSinSobre is the field
            // that the FEXMLFirmadoSinSobre property returns.
            A156FEXMLFirmadoSinSobre = BC000129_A156FEXMLFirmadoSinSobre[0];
            n156FEXMLFirmadoSinSobre = BC000129_n156FEXMLFirmadoSinSobre[0];
            A209FEXMLFirmadoSinSobreAdenda = BC000129_A209FEXMLFirmadoSinSobreAdenda[0];
            n209FEXMLFirmadoSinSobreAdenda = BC000129_n209FEXMLFirmadoSinSobreAdenda[0];
            A340FENroOrdId = BC000129_A340FENroOrdId[0];
            n340FENroOrdId = BC000129_n340FENroOrdId[0];
            A341FENroOrdIdEE = BC000129_A341FENroOrdIdEE[0];
            n341FENroOrdIdEE = BC000129_n341FENroOrdIdEE[0];
            A179FEAdenda = BC000129_A179FEAdenda[0];
            n179FEAdenda = BC000129_n179FEAdenda[0];
            A180FECorreoReceptor = BC000129_A180FECorreoReceptor[0];
            n180FECorreoReceptor = BC000129_n180FECorreoReceptor[0];
            A231FEHash = BC000129_A231FEHash[0];
            n231FEHash = BC000129_n231FEHash[0];
            A259FEQRLink = BC000129_A259FEQRLink[0];
            n259FEQRLink = BC000129_n259FEQRLink[0];
            A232FEEstadoEntreEmpresas = BC000129_A232FEEstadoEntreEmpresas[0];
            n232FEEstadoEntreEmpresas = BC000129_n232FEEstadoEntreEmpresas[0];
            A310FEFacturaEsExterna = BC000129_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = BC000129_n310FEFacturaEsExterna[0];
            // FEPDF and FEQRImage, columns 130 and 131, are the last two columns of the SELECT and
            // are held as strings. Their name and type metadata has already been copied into the
            // _Filename and _Filetype fields.
            A420FEPDF = BC000129_A420FEPDF[0];
            n420FEPDF = BC000129_n420FEPDF[0];
            A314FEQRImage = BC000129_A314FEQRImage[0];
            n314FEQRImage = BC000129_n314FEQRImage[0];
            // Repeats the Z* copy made by ZM0173(15), this time with the key as re-read from the
            // row. The Z* fields keep this value until the next load.
            Z1EmpresaId = A1EmpresaId;
            Z2FEFechaAlta = A2FEFechaAlta;
            Z3FECabId = A3FECabId;
            // The mode is parked in sMode73 and switched to DSP while the standalone and load
            // rules run, then put back. Gx_mode after the call is therefore the INS or UPD chosen
            // by getEqualNoModal, or whatever the caller had set.
            sMode73 = Gx_mode;
            Gx_mode = "DSP";
            // standaloneModal is empty here. The call keeps the fixed order of standalone rules
            // first, load rules second.
            standaloneModal( ) ;
            // Load0173 runs cursor 28 on A1EmpresaId. If no Empresa row matches, it appends a
            // message to BCMessages and sets AnyError to 1.
            Load0173( ) ;
            // Nothing above clears AnyError; the calls can only raise it. A 1 left from an earlier
            // operation therefore has the same effect as a failed company check, which is why
            // LoadKey and Check reset AnyError before reading.
            if ( AnyError == 1 )
            {
               // A failed company check turns the found row into not found: RcdFound73 goes to 0
               // and every non-key field is emptied. The A* key fields and the Z* copies keep the
               // row's key, and Gx_mode is still restored afterwards.
               RcdFound73 = 0;
               InitializeNonKey0173( ) ;
            }
            Gx_mode = sMode73;
         }
         else
         {
            // No row: the non-key fields are emptied so that nothing from an earlier load stays
            // visible. The key fields keep the values that were searched for.
            RcdFound73 = 0;
            InitializeNonKey0173( ) ;
            // The not-found branch still runs standaloneModal under DSP but skips Load0173. A
            // missing header therefore adds no message and leaves AnyError as it was.
            sMode73 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode73;
         }
         // Cursor 27 is closed on both branches before the method returns.
         pr_default.close(27);
      }

      /// <summary>
      /// Decides the mode from a key-only probe, then loads the full row: INS when GetKey0173 found
      /// nothing, UPD otherwise. The table is queried twice per call with the same three key
      /// values, first by cursor 26 and then by cursor 27.
      /// </summary>
      protected void getEqualNoModal( )
      {
         // GetKey0173 only sets RcdFound73. getByPrimaryKey then sets it again from its own read.
         GetKey0173( ) ;
         if ( RcdFound73 == 0 )
         {
            // An absent key means the instance is set to insert. getByPrimaryKey then empties all
            // non-key fields, so an insert starts from blank values.
            Gx_mode = "INS";
         }
         else
         {
            // The key exists, so the row about to be loaded is the one an update would change.
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// The shared check for every mode. CONFIRM_010 sets IsConfirmed to 1 when AnyError is 0, and
      /// the next step sets it back to 0, so IsConfirmed is 0 whenever insert_Check returns. The
      /// outcome of the check is what AnyError and BCMessages hold.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_010( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// UPD runs exactly the same check as INS.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// DLT also goes through insert_Check. Because CONFIRM_010 skips Load0173 in DLT mode, a
      /// delete check adds no messages and leaves AnyError at the 0 that Check set.
      /// </summary>
      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Stores the context before calling initialize, because initialize passes that context to
      /// the DataStoreProvider it creates. Reversing the two steps would build the provider with no
      /// context.
      /// </summary>
      public facturaelectronica_bc( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Loads the header with this key (company, registration date, header id) and sets the mode:
      /// UPD when the key exists, INS when it does not.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // AnyError and BCMessages are reset first, so this load's company check is judged on its
         // own and its messages are not mixed with earlier ones.
         AnyError = 0;
         BCMessages.Clear();
         // Each cast unboxes an element, so obj must hold at least three elements whose types are
         // exactly long, DateTime and long. A boxed int, a null element or a shorter array throws
         // before any query runs. For example, new Object[] {7L, DateTime.Today, 3L} is accepted,
         // while {7, DateTime.Today, 3} throws InvalidCastException.
         A1EmpresaId = (long)obj[0];
         A2FEFechaAlta = (DateTime)obj[1];
         A3FECabId = (long)obj[2];
         // After this call, Gx_mode is UPD or INS and the fields hold the row or empty values. If
         // the company check fails, RcdFound73 becomes 0 while the mode stays UPD.
         getEqualNoModal( ) ;
      }

      /// <summary>
      /// Runs the checks of the current mode. Their errors are listed by Errors().
      /// </summary>
      public void Check( )
      {
         // Starts from a clean error state, so Errors() afterwards lists only this check's
         // messages.
         AnyError = 0;
         BCMessages.Clear();
         // Modes other than INS, UPD and DLT, such as DSP, match no case. Check then returns with
         // AnyError 0 and an empty message list.
         switch ( Gx_mode )
         {
            case "INS" :
               insert_Check( ) ;
               break;
            case "UPD" :
               update_Check( ) ;
               break;
            case "DLT" :
               delete_Check( ) ;
               break;
         }
      }

      /// <summary>
      /// Returns INS after initialize, the INS or UPD chosen by LoadKey, or whatever SetMode last
      /// stored.
      /// </summary>
      public string GetMode( )
      {
         return Gx_mode ;
      }

      /// <summary>
      /// Stores any string without validation. Check silently does nothing for a value outside INS,
      /// UPD and DLT, and setting DLT makes Check skip the company lookup.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
      }

      /// <summary>
      /// Returns the BCMessages list itself, not a copy. A caller holding the list sees it emptied
      /// by the next LoadKey or Check and refilled by later messages.
      /// </summary>
      public System.Collections.Generic.List<string> Errors( )
      {
         return BCMessages ;
      }

      /// <summary>
      /// The signed XML without envelope of the loaded header, "" when no header is loaded.
      /// </summary>
      public string FEXMLFirmadoSinSobre
      {
         // Returns only the value field. n156FEXMLFirmadoSinSobre is not exposed, so a NULL column
         // cannot be told apart from a stored value through this property.
         get {
            return A156FEXMLFirmadoSinSobre ;
         }
      }

      /// <summary>
      /// Copies the current key into Z1EmpresaId, Z2FEFechaAlta and Z3FECabId when GX_JID is 15 or
      /// 0; any other value leaves them unchanged. getByPrimaryKey calls it with 15 just before it
      /// reads the row.
      /// </summary>
      protected void ZM0173( short GX_JID )
      {
         if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
         {
            Z1EmpresaId = A1EmpresaId;
            Z2FEFechaAlta = A2FEFechaAlta;
            Z3FECabId = A3FECabId;
         }
      }

      /// <summary>
      /// The standalone rules. This transaction has none.
      /// </summary>
      protected void standaloneModal( )
      {
      }

      /// <summary>
      /// The load rules: the header's company must exist.
      /// </summary>
      protected void Load0173( )
      {
         /* Using cursor BC000130 */
         pr_default.execute(28, new Object[] {A1EmpresaId});
         // Only the cursor status is used; the EmpresaId that the cursor writes into
         // BC000130_A1EmpresaId is never read. For example, with A1EmpresaId = 42 and no Empresa
         // row 42, the message added is "No existe 'Empresa' 42".
         if ( (pr_default.getStatus(28) == 101) )
         {
            // Each failure appends a message without checking for duplicates. Two calls with no
            // Clear in between would list the same message twice.
            BCMessages.Add("No existe 'Empresa' " + A1EmpresaId);
            AnyError = 1;
         }
         pr_default.close(28);
      }

      /// <summary>
      /// Resets every non-key field to its empty value: "" for strings, 0 for numbers and
      /// DateTime.MinValue for dates. Every null flag is set to false, so an emptied field reads as
      /// a present empty value rather than as NULL. A1EmpresaId, A2FEFechaAlta, A3FECabId and the
      /// Z* copies are left untouched.
      /// </summary>
      protected void InitializeNonKey0173( )
      {
         A426FECorreoReceptorPDF = "";
         n426FECorreoReceptorPDF = false;
         A427FECorreoReceptorPDFEnviado = 0;
         n427FECorreoReceptorPDFEnviado = false;
         A428FECorreoReceptorMailMensajeID = "";
         n428FECorreoReceptorMailMensajeID = false;
         A321FEFacturaIdUnico = "";
         n321FEFacturaIdUnico = false;
         A324FEFacturaSincronizada = 0;
         n324FEFacturaSincronizada = false;
         A493FEFacturaSincornizadaInstalaci = "";
         n493FEFacturaSincornizadaInstalaci = false;
         A344FEFinInterfase = 0;
         n344FEFinInterfase = false;
         A378FEIDUnico = "";
         n378FEIDUnico = false;
         A384FERespuestaConfirmada = 0;
         n384FERespuestaConfirmada = false;
         A494FECompSolucionado = 0;
         n494FECompSolucionado = false;
         A495FEIDDocOriginalTipoCFE = 0;
         n495FEIDDocOriginalTipoCFE = false;
         A496FEIDDocOriginalSerie = "";
         n496FEIDDocOriginalSerie = false;
         A497FEIDDocOriginalNro = 0;
         n497FEIDDocOriginalNro = false;
         A500FECARUCEmisor = 0;
         n500FECARUCEmisor = false;
         A501FECATipoDocMdte = 0;
         n501FECATipoDocMdte = false;
         A502FECAPais = "";
         n502FECAPais = false;
         A503FECADocMdte = "";
         n503FECADocMdte = false;
         A504FECANombreMdte = "";
         n504FECANombreMdte = false;
         A505FECAEncriptada = 0;
         n505FECAEncriptada = false;
         A512FECertificadoThumbPrint = "";
         n512FECertificadoThumbPrint = false;
         A513FEFacturaEnUso = 0;
         n513FEFacturaEnUso = false;
         A542FEFacturaEstacionTrabajo = "";
         n542FEFacturaEstacionTrabajo = false;
         A543FEFacturaUsuarioGenera = "";
         n543FEFacturaUsuarioGenera = false;
         A315FEQRImageName = "";
         n315FEQRImageName = false;
         A422FEPDFType = "";
         n422FEPDFType = false;
         A316FEQRImageType = "";
         n316FEQRImageType = false;
         A421FEPDFName = "";
         n421FEPDFName = false;
         // SobreId and SobreEEId are cleared like any other non-key column, even though the SELECT
         // reads them between the key columns.
         A157SobreId = 0;
         n157SobreId = false;
         A236SobreEEId = 0;
         n236SobreEEId = false;
         A4FEIDDocTipoCFE = 0;
         n4FEIDDocTipoCFE = false;
         A5FEIDDocSerie = "";
         n5FEIDDocSerie = false;
         A6FEIDDocNro = 0;
         n6FEIDDocNro = false;
         A571FEIDDocNroInterno = 0;
         n571FEIDDocNroInterno = false;
         // DateTime.MinValue is the empty value for all nine non-key date fields, FECabTmstFirma
         // included. Only the key date A2FEFechaAlta is left as it was.
         A7FEIDDocFchEmis = DateTime.MinValue;
         n7FEIDDocFchEmis = false;
         A572FEIDDocFchValor = DateTime.MinValue;
         n572FEIDDocFchValor = false;
         A8FEIDDocTipoTraslado = 0;
         n8FEIDDocTipoTraslado = false;
         A520FEIDDOCIndPropiedadType = 0;
         n520FEIDDOCIndPropiedadType = false;
         A521FEIDDOCTipoDocProp = 0;
         n521FEIDDOCTipoDocProp = false;
         A522FEIDDOCCodPaisProp = "";
         n522FEIDDOCCodPaisProp = false;
         A523FEIDDOCDocProp = "";
         n523FEIDDOCDocProp = false;
         A524FEIDDOCDocPropExt = "";
         n524FEIDDOCDocPropExt = false;
         A525FEIDDOCRznSocType = "";
         n525FEIDDOCRznSocType = false;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         n9FEIDDocPeriodoDesde = false;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         n10FEIDDocPeriodoHasta = false;
         A11FEIDDocMntBruto = 0;
         n11FEIDDocMntBruto = false;
         A12FEIDDocFmaPago = 0;
         n12FEIDDocFmaPago = false;
         A13FEIDDocFchVenc = DateTime.MinValue;
         n13FEIDDocFchVenc = false;
         A311FEIDDocClauVenta = "";
         n311FEIDDocClauVenta = false;
         A312FEIDDocModVenta = 0;
         n312FEIDDocModVenta = false;
         A313FEIDDocViaTransp = 0;
         n313FEIDDocViaTransp = false;
         A435FEIDDocInfoAdicionalDoc = "";
         n435FEIDDocInfoAdicionalDoc = false;
         A516FEIDDOCIndIVAalDiaType = 0;
         n516FEIDDOCIndIVAalDiaType = false;
         A517FEIDDOCSecProf = 0;
         n517FEIDDOCSecProf = false;
         A518FEIDDOCIndPagCta3ros = 0;
         n518FEIDDOCIndPagCta3ros = false;
         A519FEIDDOCIndCobPropia = 0;
         n519FEIDDOCIndCobPropia = false;
         A14FEEMIRUCEmisor = 0;
         n14FEEMIRUCEmisor = false;
         A15FEEMIRznSoc = "";
         n15FEEMIRznSoc = false;
         A16FEEMINomComercial = "";
         n16FEEMINomComercial = false;
         A17FEEMIGiroEmis = "";
         n17FEEMIGiroEmis = false;
         A19FEEMICorreoEmisor = "";
         n19FEEMICorreoEmisor = false;
         A20FEEMIEmiSucursal = "";
         n20FEEMIEmiSucursal = false;
         A21FEEMICdgDGISucur = 0;
         n21FEEMICdgDGISucur = false;
         A22FEEMIDomFiscal = "";
         n22FEEMIDomFiscal = false;
         A23FEEMICiudad = "";
         n23FEEMICiudad = false;
         A24FEEMIDepartamento = "";
         n24FEEMIDepartamento = false;
         A436FEEMIInfoAdicionalEmisor = "";
         n436FEEMIInfoAdicionalEmisor = false;
         A25FERECTipoDocRecep = 0;
         n25FERECTipoDocRecep = false;
         A26FERECCodPaisRecep = "";
         n26FERECCodPaisRecep = false;
         A27FERECDocRecep = "";
         n27FERECDocRecep = false;
         A28FERECRznSocRecep = "";
         n28FERECRznSocRecep = false;
         A29FERECDirRecep = "";
         n29FERECDirRecep = false;
         A30FERECCiudadRecep = "";
         n30FERECCiudadRecep = false;
         A31FERECDeptoRecep = "";
         n31FERECDeptoRecep = false;
         A296FERECPaisRecep = "";
         n296FERECPaisRecep = false;
         A32FERECCP = "";
         n32FERECCP = false;
         A33FERECInfoAdicional = "";
         n33FERECInfoAdicional = false;
         A297FERECLugarDestEnt = "";
         n297FERECLugarDestEnt = false;
         A298FERECCompraId = "";
         n298FERECCompraId = false;
         A34FETOTTpoMoneda = "";
         n34FETOTTpoMoneda = false;
         A35FETOTTpoCambio = 0;
         n35FETOTTpoCambio = false;
         A36FETOTMntNoGrv = 0;
         n36FETOTMntNoGrv = false;
         A37FETOTMntExpoyAsim = 0;
         n37FETOTMntExpoyAsim = false;
         A38FETOTMntImpuestoPerc = 0;
         n38FETOTMntImpuestoPerc = false;
         A39FETOTMntIVaenSusp = 0;
         n39FETOTMntIVaenSusp = false;
         A40FETOTMntNetoIvaTasaMin = 0;
         n40FETOTMntNetoIvaTasaMin = false;
         A41FETOTMntNetoIVATasaBasica = 0;
         n41FETOTMntNetoIVATasaBasica = false;
         A42FETOTMntNetoIVAOtra = 0;
         n42FETOTMntNetoIVAOtra = false;
         A43FETOTIVATasaMin = 0;
         n43FETOTIVATasaMin = false;
         A44FETOTIVATasaBasica = 0;
         n44FETOTIVATasaBasica = false;
         A45FETOTMntIVATasaMin = 0;
         n45FETOTMntIVATasaMin = false;
         A46FETOTMntIVATasaBasica = 0;
         n46FETOTMntIVATasaBasica = false;
         A47FETOTMntIVAOtra = 0;
         n47FETOTMntIVAOtra = false;
         A48FETOTMntTotal = 0;
         n48FETOTMntTotal = false;
         A49FETOTMntTotRetenido = 0;
         n49FETOTMntTotRetenido = false;
         A433FETOTMntTotCredFisc = 0;
         n433FETOTMntTotCredFisc = false;
         A50FETOTCantLinDet = 0;
         n50FETOTCantLinDet = false;
         A54FETOTMontoNF = 0;
         n54FETOTMontoNF = false;
         A55FETOTMntPagar = 0;
         n55FETOTMntPagar = false;
         A102FECabTmstFirma = DateTime.MinValue;
         n102FECabTmstFirma = false;
         A103FECabEstadoFactura = "";
         n103FECabEstadoFactura = false;
         A224FECabAptaResumen = 0;
         n224FECabAptaResumen = false;
         A104FECabFechaResumen = DateTime.MinValue;
         n104FECabFechaResumen = false;
         A225FECabSuperaTope = 0;
         n225FECabSuperaTope = false;
         A107FECAENA = 0;
         n107FECAENA = false;
         A105FECAEDnro = 0;
         n105FECAEDnro = false;
         A106FECAEHnro = 0;
         n106FECAEHnro = false;
         A108FECAEFA = DateTime.MinValue;
         n108FECAEFA = false;
         A109FECAEFVD = DateTime.MinValue;
         n109FECAEFVD = false;
         A527FECAEEspecial = 0;
         n527FECAEEspecial = false;
         A528FECAECausalCAEEsp = 0;
         n528FECAECausalCAEEsp = false;
         A403FECFRucEmisor = 0;
         n403FECFRucEmisor = false;
         A404FECFTipoDocMdte = 0;
         n404FECFTipoDocMdte = false;
         A405FECFPais = "";
         n405FECFPais = false;
         A406FECFDocMdte = "";
         n406FECFDocMdte = false;
         A407FECFNombreMdte = "";
         n407FECFNombreMdte = false;
         A154FEError = "";
         n154FEError = false;
         A156FEXMLFirmadoSinSobre = "";
         n156FEXMLFirmadoSinSobre = false;
         A209FEXMLFirmadoSinSobreAdenda = "";
         n209FEXMLFirmadoSinSobreAdenda = false;
         A340FENroOrdId = 0;
         n340FENroOrdId = false;
         A341FENroOrdIdEE = 0;
         n341FENroOrdIdEE = false;
         A179FEAdenda = "";
         n179FEAdenda = false;
         A180FECorreoReceptor = "";
         n180FECorreoReceptor = false;
         A231FEHash = "";
         n231FEHash = false;
         A259FEQRLink = "";
         n259FEQRLink = false;
         A232FEEstadoEntreEmpresas = "";
         n232FEEstadoEntreEmpresas = false;
         A310FEFacturaEsExterna = 0;
         n310FEFacturaEsExterna = false;
         A420FEPDF = "";
         n420FEPDF = false;
         A314FEQRImage = "";
         n314FEQRImage = false;
         // The four derived fields have no null flags and are cleared last. getByPrimaryKey sets
         // them only by copying the name and type columns, so they must be reset here to match.
         A314FEQRImage_Filetype = "";
         A314FEQRImage_Filename = "";
         A420FEPDF_Filetype = "";
         A420FEPDF_Filename = "";
      }

      /// <summary>
      /// Probes the key with cursor 26, which selects only EmpresaId, FEFechaAlta and FECabId, and
      /// sets RcdFound73 to 1 or 0 from the status alone. The key values it returns land in the
      /// BC000128_* buffers and are not copied into any field, so no other state changes.
      /// </summary>
      protected void GetKey0173( )
      {
         /* Using cursor BC000128 */
         pr_default.execute(26, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Same status test as in getByPrimaryKey: 101 takes the not-found path.
         if ( (pr_default.getStatus(26) != 101) )
         {
            RcdFound73 = 1;
         }
         else
         {
            RcdFound73 = 0;
         }
         pr_default.close(26);
      }

      /// <summary>
      /// Unless the header is being deleted, its company must exist. With no error the save is
      /// confirmed.
      /// </summary>
      protected void CONFIRM_010( )
      {
         // In DLT mode the company lookup is skipped, so only INS and UPD can raise AnyError here.
         if ( Gx_mode != "DLT" )
         {
            Load0173( ) ;
         }
         // Reads AnyError as Load0173, or anything earlier, left it. That is why Check resets
         // AnyError before calling in.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Loads the row that cursor 39 fetched: its key is read again by getByPrimaryKey, which
      /// sets RcdFound73 and every column.
      /// </summary>
      protected void ScanKeyLoad0173( )
      {
         // The method neither executes nor closes cursor 39. It reads the status and buffers left
         // by the last fetch on that slot.
         if ( (pr_default.getStatus(39) != 101) )
         {
            // Only the three key values are taken from the BC000141_* buffers. getByPrimaryKey
            // re-reads every other column through cursor 27 into the BC000129_* buffers.
            A1EmpresaId = BC000141_A1EmpresaId[0];
            A2FEFechaAlta = BC000141_A2FEFechaAlta[0];
            A3FECabId = BC000141_A3FECabId[0];
            getByPrimaryKey( ) ;
         }
      }

      /// <summary>
      /// Sets the starting state and wires each cursor slot to its output buffers, so it must run
      /// before any other method, as the constructor ensures. It ends by emptying all non-key
      /// fields, so a new instance reads as an empty header in INS mode.
      /// </summary>
      public void initialize( )
      {
         Gx_mode = "INS";
         sMode73 = "";
         BCMessages = new System.Collections.Generic.List<string>();
         // Sized 40 to match the cursor array built by getCursors. Only slots 26, 27, 28 and 39
         // are filled; the others stay null. These are the same four slot numbers that
         // pr_default.execute is called with.
         Object[][] buffers = new Object[40][];
         // Cursor 26 writes its three key columns here, in the order getResults case 26 uses:
         // buf[0] is EmpresaId, buf[1] is FEFechaAlta and buf[2] is FECabId.
         buffers[26] = new Object[] {BC000128_A1EmpresaId, BC000128_A2FEFechaAlta, BC000128_A3FECabId};
         // The element order must match the buf indexes in getResults case 27: a value followed by
         // its null flag for each column, except EmpresaId, FEFechaAlta and FECabId, which sit
         // alone at 54, 59 and 60. Moving one entry shifts every later index. Values then land in
         // the wrong field, or the array cast in getResults throws InvalidCastException.
         buffers[27] = new Object[] {
            BC000129_A426FECorreoReceptorPDF, BC000129_n426FECorreoReceptorPDF, BC000129_A427FECorreoReceptorPDFEnviado,
            BC000129_n427FECorreoReceptorPDFEnviado, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_n428FECorreoReceptorMailMensajeID,
            BC000129_A321FEFacturaIdUnico, BC000129_n321FEFacturaIdUnico, BC000129_A324FEFacturaSincronizada, BC000129_n324FEFacturaSincronizada,
            BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase,
            BC000129_n344FEFinInterfase, BC000129_A378FEIDUnico, BC000129_n378FEIDUnico, BC000129_A384FERespuestaConfirmada,
            BC000129_n384FERespuestaConfirmada, BC000129_A494FECompSolucionado, BC000129_n494FECompSolucionado, BC000129_A495FEIDDocOriginalTipoCFE,
            BC000129_n495FEIDDocOriginalTipoCFE, BC000129_A496FEIDDocOriginalSerie, BC000129_n496FEIDDocOriginalSerie,
            BC000129_A497FEIDDocOriginalNro, BC000129_n497FEIDDocOriginalNro, BC000129_A500FECARUCEmisor, BC000129_n500FECARUCEmisor,
            BC000129_A501FECATipoDocMdte, BC000129_n501FECATipoDocMdte, BC000129_A502FECAPais, BC000129_n502FECAPais, BC000129_A503FECADocMdte,
            BC000129_n503FECADocMdte, BC000129_A504FECANombreMdte, BC000129_n504FECANombreMdte, BC000129_A505FECAEncriptada,
            BC000129_n505FECAEncriptada, BC000129_A512FECertificadoThumbPrint, BC000129_n512FECertificadoThumbPrint, BC000129_A513FEFacturaEnUso,
            BC000129_n513FEFacturaEnUso, BC000129_A542FEFacturaEstacionTrabajo, BC000129_n542FEFacturaEstacionTrabajo,
            BC000129_A543FEFacturaUsuarioGenera, BC000129_n543FEFacturaUsuarioGenera, BC000129_A315FEQRImageName, BC000129_n315FEQRImageName,
            BC000129_A422FEPDFType, BC000129_n422FEPDFType, BC000129_A316FEQRImageType, BC000129_n316FEQRImageType, BC000129_A421FEPDFName,
            BC000129_n421FEPDFName, BC000129_A1EmpresaId, BC000129_A157SobreId, BC000129_n157SobreId, BC000129_A236SobreEEId, BC000129_n236SobreEEId,
            BC000129_A2FEFechaAlta, BC000129_A3FECabId, BC000129_A4FEIDDocTipoCFE, BC000129_n4FEIDDocTipoCFE, BC000129_A5FEIDDocSerie,
            BC000129_n5FEIDDocSerie, BC000129_A6FEIDDocNro, BC000129_n6FEIDDocNro, BC000129_A571FEIDDocNroInterno, BC000129_n571FEIDDocNroInterno,
            BC000129_A7FEIDDocFchEmis, BC000129_n7FEIDDocFchEmis, BC000129_A572FEIDDocFchValor, BC000129_n572FEIDDocFchValor,
            BC000129_A8FEIDDocTipoTraslado, BC000129_n8FEIDDocTipoTraslado, BC000129_A520FEIDDOCIndPropiedadType,
            BC000129_n520FEIDDOCIndPropiedadType, BC000129_A521FEIDDOCTipoDocProp, BC000129_n521FEIDDOCTipoDocProp, BC000129_A522FEIDDOCCodPaisProp,
            BC000129_n522FEIDDOCCodPaisProp, BC000129_A523FEIDDOCDocProp, BC000129_n523FEIDDOCDocProp, BC000129_A524FEIDDOCDocPropExt,
            BC000129_n524FEIDDOCDocPropExt, BC000129_A525FEIDDOCRznSocType, BC000129_n525FEIDDOCRznSocType, BC000129_A9FEIDDocPeriodoDesde,
            BC000129_n9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta, BC000129_n10FEIDDocPeriodoHasta, BC000129_A11FEIDDocMntBruto,
            BC000129_n11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago, BC000129_n12FEIDDocFmaPago, BC000129_A13FEIDDocFchVenc,
            BC000129_n13FEIDDocFchVenc, BC000129_A311FEIDDocClauVenta, BC000129_n311FEIDDocClauVenta, BC000129_A312FEIDDocModVenta,
            BC000129_n312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp, BC000129_n313FEIDDocViaTransp, BC000129_A435FEIDDocInfoAdicionalDoc,
            BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_A516FEIDDOCIndIVAalDiaType, BC000129_n516FEIDDOCIndIVAalDiaType,
            BC000129_A517FEIDDOCSecProf, BC000129_n517FEIDDOCSecProf, BC000129_A518FEIDDOCIndPagCta3ros, BC000129_n518FEIDDOCIndPagCta3ros,
            BC000129_A519FEIDDOCIndCobPropia, BC000129_n519FEIDDOCIndCobPropia, BC000129_A14FEEMIRUCEmisor, BC000129_n14FEEMIRUCEmisor,
            BC000129_A15FEEMIRznSoc, BC000129_n15FEEMIRznSoc, BC000129_A16FEEMINomComercial, BC000129_n16FEEMINomComercial, BC000129_A17FEEMIGiroEmis,
            BC000129_n17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_n19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal,
            BC000129_n20FEEMIEmiSucursal, BC000129_A21FEEMICdgDGISucur, BC000129_n21FEEMICdgDGISucur, BC000129_A22FEEMIDomFiscal,
            BC000129_n22FEEMIDomFiscal, BC000129_A23FEEMICiudad, BC000129_n23FEEMICiudad, BC000129_A24FEEMIDepartamento,
            BC000129_n24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_n436FEEMIInfoAdicionalEmisor,
            BC000129_A25FERECTipoDocRecep, BC000129_n25FERECTipoDocRecep, BC000129_A26FERECCodPaisRecep, BC000129_n26FERECCodPaisRecep,
            BC000129_A27FERECDocRecep, BC000129_n27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_n28FERECRznSocRecep,
            BC000129_A29FERECDirRecep, BC000129_n29FERECDirRecep, BC000129_A30FERECCiudadRecep, BC000129_n30FERECCiudadRecep,
            BC000129_A31FERECDeptoRecep, BC000129_n31FERECDeptoRecep, BC000129_A296FERECPaisRecep, BC000129_n296FERECPaisRecep, BC000129_A32FERECCP,
            BC000129_n32FERECCP, BC000129_A33FERECInfoAdicional, BC000129_n33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt,
            BC000129_n297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_n298FERECCompraId, BC000129_A34FETOTTpoMoneda,
            BC000129_n34FETOTTpoMoneda, BC000129_A35FETOTTpoCambio, BC000129_n35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_n36FETOTMntNoGrv,
            BC000129_A37FETOTMntExpoyAsim, BC000129_n37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc, BC000129_n38FETOTMntImpuestoPerc,
            BC000129_A39FETOTMntIVaenSusp, BC000129_n39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_n40FETOTMntNetoIvaTasaMin,
            BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra,
            BC000129_n42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_n43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica,
            BC000129_n44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_n45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica,
            BC000129_n46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra, BC000129_n47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal,
            BC000129_n48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido, BC000129_n49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc,
            BC000129_n433FETOTMntTotCredFisc, BC000129_A50FETOTCantLinDet, BC000129_n50FETOTCantLinDet, BC000129_A54FETOTMontoNF,
            BC000129_n54FETOTMontoNF, BC000129_A55FETOTMntPagar, BC000129_n55FETOTMntPagar, BC000129_A102FECabTmstFirma, BC000129_n102FECabTmstFirma,
            BC000129_A103FECabEstadoFactura, BC000129_n103FECabEstadoFactura, BC000129_A224FECabAptaResumen, BC000129_n224FECabAptaResumen,
            BC000129_A104FECabFechaResumen, BC000129_n104FECabFechaResumen, BC000129_A225FECabSuperaTope, BC000129_n225FECabSuperaTope,
            BC000129_A107FECAENA, BC000129_n107FECAENA, BC000129_A105FECAEDnro, BC000129_n105FECAEDnro, BC000129_A106FECAEHnro,
            BC000129_n106FECAEHnro, BC000129_A108FECAEFA, BC000129_n108FECAEFA, BC000129_A109FECAEFVD, BC000129_n109FECAEFVD,
            BC000129_A527FECAEEspecial, BC000129_n527FECAEEspecial, BC000129_A528FECAECausalCAEEsp, BC000129_n528FECAECausalCAEEsp,
            BC000129_A403FECFRucEmisor, BC000129_n403FECFRucEmisor, BC000129_A404FECFTipoDocMdte, BC000129_n404FECFTipoDocMdte, BC000129_A405FECFPais,
            BC000129_n405FECFPais, BC000129_A406FECFDocMdte, BC000129_n406FECFDocMdte, BC000129_A407FECFNombreMdte, BC000129_n407FECFNombreMdte,
            BC000129_A154FEError, BC000129_n154FEError, BC000129_A156FEXMLFirmadoSinSobre, BC000129_n156FEXMLFirmadoSinSobre,
            BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_n209FEXMLFirmadoSinSobreAdenda, BC000129_A340FENroOrdId, BC000129_n340FENroOrdId,
            BC000129_A341FENroOrdIdEE, BC000129_n341FENroOrdIdEE, BC000129_A179FEAdenda, BC000129_n179FEAdenda, BC000129_A180FECorreoReceptor,
            BC000129_n180FECorreoReceptor, BC000129_A231FEHash, BC000129_n231FEHash, BC000129_A259FEQRLink, BC000129_n259FEQRLink,
            BC000129_A232FEEstadoEntreEmpresas, BC000129_n232FEEstadoEntreEmpresas, BC000129_A310FEFacturaEsExterna, BC000129_n310FEFacturaEsExterna,
            BC000129_A420FEPDF, BC000129_n420FEPDF, BC000129_A314FEQRImage, BC000129_n314FEQRImage
         };
         // Cursor 28 needs one slot, which receives EmpresaId; Load0173 never reads it back.
         buffers[28] = new Object[] {BC000130_A1EmpresaId};
         // Uses the same 259-entry layout as buffers[27], but over the BC000141_* arrays. Cursors
         // 27 and 39 can therefore share one getResults branch without overwriting each other's
         // data.
         buffers[39] = new Object[] {
            BC000141_A426FECorreoReceptorPDF, BC000141_n426FECorreoReceptorPDF, BC000141_A427FECorreoReceptorPDFEnviado,
            BC000141_n427FECorreoReceptorPDFEnviado, BC000141_A428FECorreoReceptorMailMensajeID, BC000141_n428FECorreoReceptorMailMensajeID,
            BC000141_A321FEFacturaIdUnico, BC000141_n321FEFacturaIdUnico, BC000141_A324FEFacturaSincronizada, BC000141_n324FEFacturaSincronizada,
            BC000141_A493FEFacturaSincornizadaInstalaci, BC000141_n493FEFacturaSincornizadaInstalaci, BC000141_A344FEFinInterfase,
            BC000141_n344FEFinInterfase, BC000141_A378FEIDUnico, BC000141_n378FEIDUnico, BC000141_A384FERespuestaConfirmada,
            BC000141_n384FERespuestaConfirmada, BC000141_A494FECompSolucionado, BC000141_n494FECompSolucionado, BC000141_A495FEIDDocOriginalTipoCFE,
            BC000141_n495FEIDDocOriginalTipoCFE, BC000141_A496FEIDDocOriginalSerie, BC000141_n496FEIDDocOriginalSerie,
            BC000141_A497FEIDDocOriginalNro, BC000141_n497FEIDDocOriginalNro, BC000141_A500FECARUCEmisor, BC000141_n500FECARUCEmisor,
            BC000141_A501FECATipoDocMdte, BC000141_n501FECATipoDocMdte, BC000141_A502FECAPais, BC000141_n502FECAPais, BC000141_A503FECADocMdte,
            BC000141_n503FECADocMdte, BC000141_A504FECANombreMdte, BC000141_n504FECANombreMdte, BC000141_A505FECAEncriptada,
            BC000141_n505FECAEncriptada, BC000141_A512FECertificadoThumbPrint, BC000141_n512FECertificadoThumbPrint, BC000141_A513FEFacturaEnUso,
            BC000141_n513FEFacturaEnUso, BC000141_A542FEFacturaEstacionTrabajo, BC000141_n542FEFacturaEstacionTrabajo,
            BC000141_A543FEFacturaUsuarioGenera, BC000141_n543FEFacturaUsuarioGenera, BC000141_A315FEQRImageName, BC000141_n315FEQRImageName,
            BC000141_A422FEPDFType, BC000141_n422FEPDFType, BC000141_A316FEQRImageType, BC000141_n316FEQRImageType, BC000141_A421FEPDFName,
            BC000141_n421FEPDFName, BC000141_A1EmpresaId, BC000141_A157SobreId, BC000141_n157SobreId, BC000141_A236SobreEEId, BC000141_n236SobreEEId,
            BC000141_A2FEFechaAlta, BC000141_A3FECabId, BC000141_A4FEIDDocTipoCFE, BC000141_n4FEIDDocTipoCFE, BC000141_A5FEIDDocSerie,
            BC000141_n5FEIDDocSerie, BC000141_A6FEIDDocNro, BC000141_n6FEIDDocNro, BC000141_A571FEIDDocNroInterno, BC000141_n571FEIDDocNroInterno,
            BC000141_A7FEIDDocFchEmis, BC000141_n7FEIDDocFchEmis, BC000141_A572FEIDDocFchValor, BC000141_n572FEIDDocFchValor,
            BC000141_A8FEIDDocTipoTraslado, BC000141_n8FEIDDocTipoTraslado, BC000141_A520FEIDDOCIndPropiedadType,
            BC000141_n520FEIDDOCIndPropiedadType, BC000141_A521FEIDDOCTipoDocProp, BC000141_n521FEIDDOCTipoDocProp, BC000141_A522FEIDDOCCodPaisProp,
            BC000141_n522FEIDDOCCodPaisProp, BC000141_A523FEIDDOCDocProp, BC000141_n523FEIDDOCDocProp, BC000141_A524FEIDDOCDocPropExt,
            BC000141_n524FEIDDOCDocPropExt, BC000141_A525FEIDDOCRznSocType, BC000141_n525FEIDDOCRznSocType, BC000141_A9FEIDDocPeriodoDesde,
            BC000141_n9FEIDDocPeriodoDesde, BC000141_A10FEIDDocPeriodoHasta, BC000141_n10FEIDDocPeriodoHasta, BC000141_A11FEIDDocMntBruto,
            BC000141_n11FEIDDocMntBruto, BC000141_A12FEIDDocFmaPago, BC000141_n12FEIDDocFmaPago, BC000141_A13FEIDDocFchVenc,
            BC000141_n13FEIDDocFchVenc, BC000141_A311FEIDDocClauVenta, BC000141_n311FEIDDocClauVenta, BC000141_A312FEIDDocModVenta,
            BC000141_n312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp, BC000141_n313FEIDDocViaTransp, BC000141_A435FEIDDocInfoAdicionalDoc,
            BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_A516FEIDDOCIndIVAalDiaType, BC000141_n516FEIDDOCIndIVAalDiaType,
            BC000141_A517FEIDDOCSecProf, BC000141_n517FEIDDOCSecProf, BC000141_A518FEIDDOCIndPagCta3ros, BC000141_n518FEIDDOCIndPagCta3ros,
            BC000141_A519FEIDDOCIndCobPropia, BC000141_n519FEIDDOCIndCobPropia, BC000141_A14FEEMIRUCEmisor, BC000141_n14FEEMIRUCEmisor,
            BC000141_A15FEEMIRznSoc, BC000141_n15FEEMIRznSoc, BC000141_A16FEEMINomComercial, BC000141_n16FEEMINomComercial, BC000141_A17FEEMIGiroEmis,
            BC000141_n17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor, BC000141_n19FEEMICorreoEmisor, BC000141_A20FEEMIEmiSucursal,
            BC000141_n20FEEMIEmiSucursal, BC000141_A21FEEMICdgDGISucur, BC000141_n21FEEMICdgDGISucur, BC000141_A22FEEMIDomFiscal,
            BC000141_n22FEEMIDomFiscal, BC000141_A23FEEMICiudad, BC000141_n23FEEMICiudad, BC000141_A24FEEMIDepartamento,
            BC000141_n24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor, BC000141_n436FEEMIInfoAdicionalEmisor,
            BC000141_A25FERECTipoDocRecep, BC000141_n25FERECTipoDocRecep, BC000141_A26FERECCodPaisRecep, BC000141_n26FERECCodPaisRecep,
            BC000141_A27FERECDocRecep, BC000141_n27FERECDocRecep, BC000141_A28FERECRznSocRecep, BC000141_n28FERECRznSocRecep,
            BC000141_A29FERECDirRecep, BC000141_n29FERECDirRecep, BC000141_A30FERECCiudadRecep, BC000141_n30FERECCiudadRecep,
            BC000141_A31FERECDeptoRecep, BC000141_n31FERECDeptoRecep, BC000141_A296FERECPaisRecep, BC000141_n296FERECPaisRecep, BC000141_A32FERECCP,
            BC000141_n32FERECCP, BC000141_A33FERECInfoAdicional, BC000141_n33FERECInfoAdicional, BC000141_A297FERECLugarDestEnt,
            BC000141_n297FERECLugarDestEnt, BC000141_A298FERECCompraId, BC000141_n298FERECCompraId, BC000141_A34FETOTTpoMoneda,
            BC000141_n34FETOTTpoMoneda, BC000141_A35FETOTTpoCambio, BC000141_n35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_n36FETOTMntNoGrv,
            BC000141_A37FETOTMntExpoyAsim, BC000141_n37FETOTMntExpoyAsim, BC000141_A38FETOTMntImpuestoPerc, BC000141_n38FETOTMntImpuestoPerc,
            BC000141_A39FETOTMntIVaenSusp, BC000141_n39FETOTMntIVaenSusp, BC000141_A40FETOTMntNetoIvaTasaMin, BC000141_n40FETOTMntNetoIvaTasaMin,
            BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_n41FETOTMntNetoIVATasaBasica, BC000141_A42FETOTMntNetoIVAOtra,
            BC000141_n42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin, BC000141_n43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica,
            BC000141_n44FETOTIVATasaBasica, BC000141_A45FETOTMntIVATasaMin, BC000141_n45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica,
            BC000141_n46FETOTMntIVATasaBasica, BC000141_A47FETOTMntIVAOtra, BC000141_n47FETOTMntIVAOtra, BC000141_A48FETOTMntTotal,
            BC000141_n48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido, BC000141_n49FETOTMntTotRetenido, BC000141_A433FETOTMntTotCredFisc,
            BC000141_n433FETOTMntTotCredFisc, BC000141_A50FETOTCantLinDet, BC000141_n50FETOTCantLinDet, BC000141_A54FETOTMontoNF,
            BC000141_n54FETOTMontoNF, BC000141_A55FETOTMntPagar, BC000141_n55FETOTMntPagar, BC000141_A102FECabTmstFirma, BC000141_n102FECabTmstFirma,
            BC000141_A103FECabEstadoFactura, BC000141_n103FECabEstadoFactura, BC000141_A224FECabAptaResumen, BC000141_n224FECabAptaResumen,
            BC000141_A104FECabFechaResumen, BC000141_n104FECabFechaResumen, BC000141_A225FECabSuperaTope, BC000141_n225FECabSuperaTope,
            BC000141_A107FECAENA, BC000141_n107FECAENA, BC000141_A105FECAEDnro, BC000141_n105FECAEDnro, BC000141_A106FECAEHnro,
            BC000141_n106FECAEHnro, BC000141_A108FECAEFA, BC000141_n108FECAEFA, BC000141_A109FECAEFVD, BC000141_n109FECAEFVD,
            BC000141_A527FECAEEspecial, BC000141_n527FECAEEspecial, BC000141_A528FECAECausalCAEEsp, BC000141_n528FECAECausalCAEEsp,
            BC000141_A403FECFRucEmisor, BC000141_n403FECFRucEmisor, BC000141_A404FECFTipoDocMdte, BC000141_n404FECFTipoDocMdte, BC000141_A405FECFPais,
            BC000141_n405FECFPais, BC000141_A406FECFDocMdte, BC000141_n406FECFDocMdte, BC000141_A407FECFNombreMdte, BC000141_n407FECFNombreMdte,
            BC000141_A154FEError, BC000141_n154FEError, BC000141_A156FEXMLFirmadoSinSobre, BC000141_n156FEXMLFirmadoSinSobre,
            BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_n209FEXMLFirmadoSinSobreAdenda, BC000141_A340FENroOrdId, BC000141_n340FENroOrdId,
            BC000141_A341FENroOrdIdEE, BC000141_n341FENroOrdIdEE, BC000141_A179FEAdenda, BC000141_n179FEAdenda, BC000141_A180FECorreoReceptor,
            BC000141_n180FECorreoReceptor, BC000141_A231FEHash, BC000141_n231FEHash, BC000141_A259FEQRLink, BC000141_n259FEQRLink,
            BC000141_A232FEEstadoEntreEmpresas, BC000141_n232FEEstadoEntreEmpresas, BC000141_A310FEFacturaEsExterna, BC000141_n310FEFacturaEsExterna,
            BC000141_A420FEPDF, BC000141_n420FEPDF, BC000141_A314FEQRImage, BC000141_n314FEQRImage
         };
         // The provider gets the context, the cursor helper and the buffers. The helper's
         // getCursors and getResults use the same slot numbers as these buffers.
         pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(), buffers);
         // Leaves the non-key fields in the same state as after a failed lookup.
         InitializeNonKey0173( ) ;
      }

      /// <summary>
      /// 1 when the last key probe or row read found the header, 0 otherwise. getByPrimaryKey also
      /// sets 0 when the company check fails.
      /// </summary>
      private short RcdFound73 ;
      /// <summary>
      /// Error flag for the current operation, either 0 or 1. Load0173 raises it, and LoadKey and
      /// Check reset it.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by CONFIRM_010 on success and set back to 0 by insert_Check immediately
      /// afterwards.
      /// </summary>
      private short IsConfirmed ;
      /// <summary>
      /// Z1EmpresaId, Z3FECabId and Z2FEFechaAlta hold the key as it stood at the last row load.
      /// They are written by ZM0173 and by getByPrimaryKey.
      /// </summary>
      private long Z1EmpresaId ;
      private long Z3FECabId ;
      private DateTime Z2FEFechaAlta ;
      /// <summary>
      /// The code here sets this to INS, UPD or DSP, and checks it against DLT; SetMode can store
      /// any other string.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Holds the caller's mode while getByPrimaryKey runs its rules under DSP.
      /// </summary>
      private string sMode73 ;
      /// <summary>
      /// Derived from the FEPDF and FEQRImage name and type columns. Unlike the other fields, they
      /// have no null flags.
      /// </summary>
      private string A314FEQRImage_Filetype, A314FEQRImage_Filename, A420FEPDF_Filetype, A420FEPDF_Filename ;
      /// <summary>
      /// Message list that callers reach through Errors(). initialize creates it, and LoadKey and
      /// Check clear it in place.
      /// </summary>
      private System.Collections.Generic.List<string> BCMessages ;
      /// <summary>
      /// Data store created in initialize. Every cursor call in this code goes through it by slot
      /// number.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One field per short column. The n* fields declared below flag which of these were NULL in
      /// the last row read.
      /// </summary>
      private short A427FECorreoReceptorPDFEnviado, A324FEFacturaSincronizada, A344FEFinInterfase, A384FERespuestaConfirmada, A494FECompSolucionado,
         A495FEIDDocOriginalTipoCFE, A501FECATipoDocMdte, A505FECAEncriptada, A513FEFacturaEnUso, A4FEIDDocTipoCFE, A8FEIDDocTipoTraslado,
         A520FEIDDOCIndPropiedadType, A521FEIDDOCTipoDocProp, A11FEIDDocMntBruto, A12FEIDDocFmaPago, A312FEIDDocModVenta, A313FEIDDocViaTransp,
         A516FEIDDOCIndIVAalDiaType, A517FEIDDOCSecProf, A518FEIDDOCIndPagCta3ros, A519FEIDDOCIndCobPropia, A25FERECTipoDocRecep, A50FETOTCantLinDet,
         A224FECabAptaResumen, A225FECabSuperaTope, A527FECAEEspecial, A528FECAECausalCAEEsp, A404FECFTipoDocMdte, A310FEFacturaEsExterna ;
      /// <summary>
      /// Long columns, including the key parts A1EmpresaId and A3FECabId.
      /// </summary>
      private long A497FEIDDocOriginalNro, A500FECARUCEmisor, A1EmpresaId, A157SobreId, A236SobreEEId, A3FECabId, A6FEIDDocNro, A571FEIDDocNroInterno,
         A14FEEMIRUCEmisor, A21FEEMICdgDGISucur, A107FECAENA, A105FECAEDnro, A106FECAEHnro, A403FECFRucEmisor, A340FENroOrdId, A341FENroOrdIdEE ;
      /// <summary>
      /// The eighteen decimal columns, all from the FETOT* group and all read with getDecimal.
      /// </summary>
      private decimal A35FETOTTpoCambio, A36FETOTMntNoGrv, A37FETOTMntExpoyAsim, A38FETOTMntImpuestoPerc, A39FETOTMntIVaenSusp,
         A40FETOTMntNetoIvaTasaMin, A41FETOTMntNetoIVATasaBasica, A42FETOTMntNetoIVAOtra, A43FETOTIVATasaMin, A44FETOTIVATasaBasica,
         A45FETOTMntIVATasaMin, A46FETOTMntIVATasaBasica, A47FETOTMntIVAOtra, A48FETOTMntTotal, A49FETOTMntTotRetenido, A433FETOTMntTotCredFisc,
         A54FETOTMontoNF, A55FETOTMntPagar ;
      /// <summary>
      /// String columns, whether they are read with getVarchar or with getString and a length
      /// argument.
      /// </summary>
      private string A426FECorreoReceptorPDF, A428FECorreoReceptorMailMensajeID, A321FEFacturaIdUnico, A493FEFacturaSincornizadaInstalaci,
         A378FEIDUnico, A496FEIDDocOriginalSerie, A502FECAPais, A503FECADocMdte, A504FECANombreMdte, A512FECertificadoThumbPrint,
         A542FEFacturaEstacionTrabajo, A543FEFacturaUsuarioGenera, A315FEQRImageName, A422FEPDFType, A316FEQRImageType, A421FEPDFName, A5FEIDDocSerie,
         A522FEIDDOCCodPaisProp, A523FEIDDOCDocProp, A524FEIDDOCDocPropExt, A525FEIDDOCRznSocType, A311FEIDDocClauVenta, A435FEIDDocInfoAdicionalDoc,
         A15FEEMIRznSoc, A16FEEMINomComercial, A17FEEMIGiroEmis, A19FEEMICorreoEmisor, A20FEEMIEmiSucursal, A22FEEMIDomFiscal, A23FEEMICiudad,
         A24FEEMIDepartamento, A436FEEMIInfoAdicionalEmisor, A26FERECCodPaisRecep, A27FERECDocRecep, A28FERECRznSocRecep, A29FERECDirRecep,
         A30FERECCiudadRecep, A31FERECDeptoRecep, A296FERECPaisRecep, A32FERECCP, A33FERECInfoAdicional, A297FERECLugarDestEnt, A298FERECCompraId,
         A34FETOTTpoMoneda, A103FECabEstadoFactura, A405FECFPais, A406FECFDocMdte, A407FECFNombreMdte, A154FEError, A156FEXMLFirmadoSinSobre,
         A209FEXMLFirmadoSinSobreAdenda, A179FEAdenda, A180FECorreoReceptor, A231FEHash, A259FEQRLink, A232FEEstadoEntreEmpresas, A420FEPDF,
         A314FEQRImage ;
      /// <summary>
      /// A2FEFechaAlta is the date part of the key; the other nine fields are non-key dates.
      /// </summary>
      private DateTime A2FEFechaAlta, A7FEIDDocFchEmis, A572FEIDDocFchValor, A9FEIDDocPeriodoDesde, A10FEIDDocPeriodoHasta, A13FEIDDocFchVenc,
         A102FECabTmstFirma, A104FECabFechaResumen, A108FECAEFA, A109FECAEFVD ;
      /// <summary>
      /// One null flag per nullable column; true means the last row read had NULL there.
      /// InitializeNonKey0173 sets all of them to false.
      /// </summary>
      private bool n426FECorreoReceptorPDF, n427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico,
         n324FEFacturaSincronizada, n493FEFacturaSincornizadaInstalaci, n344FEFinInterfase, n378FEIDUnico, n384FERespuestaConfirmada,
         n494FECompSolucionado, n495FEIDDocOriginalTipoCFE, n496FEIDDocOriginalSerie, n497FEIDDocOriginalNro, n500FECARUCEmisor, n501FECATipoDocMdte,
         n502FECAPais, n503FECADocMdte, n504FECANombreMdte, n505FECAEncriptada, n512FECertificadoThumbPrint, n513FEFacturaEnUso,
         n542FEFacturaEstacionTrabajo, n543FEFacturaUsuarioGenera, n315FEQRImageName, n422FEPDFType, n316FEQRImageType, n421FEPDFName, n157SobreId,
         n236SobreEEId, n4FEIDDocTipoCFE, n5FEIDDocSerie, n6FEIDDocNro, n571FEIDDocNroInterno, n7FEIDDocFchEmis, n572FEIDDocFchValor,
         n8FEIDDocTipoTraslado, n520FEIDDOCIndPropiedadType, n521FEIDDOCTipoDocProp, n522FEIDDOCCodPaisProp, n523FEIDDOCDocProp,
         n524FEIDDOCDocPropExt, n525FEIDDOCRznSocType, n9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, n11FEIDDocMntBruto, n12FEIDDocFmaPago,
         n13FEIDDocFchVenc, n311FEIDDocClauVenta, n312FEIDDocModVenta, n313FEIDDocViaTransp, n435FEIDDocInfoAdicionalDoc, n516FEIDDOCIndIVAalDiaType,
         n517FEIDDOCSecProf, n518FEIDDOCIndPagCta3ros, n519FEIDDOCIndCobPropia, n14FEEMIRUCEmisor, n15FEEMIRznSoc, n16FEEMINomComercial,
         n17FEEMIGiroEmis, n19FEEMICorreoEmisor, n20FEEMIEmiSucursal, n21FEEMICdgDGISucur, n22FEEMIDomFiscal, n23FEEMICiudad, n24FEEMIDepartamento,
         n436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep, n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep,
         n30FERECCiudadRecep, n31FERECDeptoRecep, n296FERECPaisRecep, n32FERECCP, n33FERECInfoAdicional, n297FERECLugarDestEnt, n298FERECCompraId,
         n34FETOTTpoMoneda, n35FETOTTpoCambio, n36FETOTMntNoGrv, n37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp,
         n40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, n44FETOTIVATasaBasica,
         n45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, n48FETOTMntTotal, n49FETOTMntTotRetenido, n433FETOTMntTotCredFisc,
         n50FETOTCantLinDet, n54FETOTMontoNF, n55FETOTMntPagar, n102FECabTmstFirma, n103FECabEstadoFactura, n224FECabAptaResumen,
         n104FECabFechaResumen, n225FECabSuperaTope, n107FECAENA, n105FECAEDnro, n106FECAEHnro, n108FECAEFA, n109FECAEFVD, n527FECAEEspecial,
         n528FECAECausalCAEEsp, n403FECFRucEmisor, n404FECFTipoDocMdte, n405FECFPais, n406FECFDocMdte, n407FECFNombreMdte, n154FEError,
         n156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, n340FENroOrdId, n341FENroOrdIdEE, n179FEAdenda, n180FECorreoReceptor, n231FEHash,
         n259FEQRLink, n232FEEstadoEntreEmpresas, n310FEFacturaEsExterna, n420FEPDF, n314FEQRImage ;
      /// <summary>
      /// Single-element arrays that getResults writes through buf[i][0]. Each column has a
      /// BC000129_ copy for cursor 27 and a BC000141_ copy for cursor 39.
      /// </summary>
      private short[] BC000129_A427FECorreoReceptorPDFEnviado = {0}, BC000141_A427FECorreoReceptorPDFEnviado = {0},
         BC000129_A324FEFacturaSincronizada = {0}, BC000141_A324FEFacturaSincronizada = {0}, BC000129_A344FEFinInterfase = {0},
         BC000141_A344FEFinInterfase = {0}, BC000129_A384FERespuestaConfirmada = {0}, BC000141_A384FERespuestaConfirmada = {0},
         BC000129_A494FECompSolucionado = {0}, BC000141_A494FECompSolucionado = {0}, BC000129_A495FEIDDocOriginalTipoCFE = {0},
         BC000141_A495FEIDDocOriginalTipoCFE = {0}, BC000129_A501FECATipoDocMdte = {0}, BC000141_A501FECATipoDocMdte = {0},
         BC000129_A505FECAEncriptada = {0}, BC000141_A505FECAEncriptada = {0}, BC000129_A513FEFacturaEnUso = {0}, BC000141_A513FEFacturaEnUso = {0},
         BC000129_A4FEIDDocTipoCFE = {0}, BC000141_A4FEIDDocTipoCFE = {0}, BC000129_A8FEIDDocTipoTraslado = {0}, BC000141_A8FEIDDocTipoTraslado = {0},
         BC000129_A520FEIDDOCIndPropiedadType = {0}, BC000141_A520FEIDDOCIndPropiedadType = {0}, BC000129_A521FEIDDOCTipoDocProp = {0},
         BC000141_A521FEIDDOCTipoDocProp = {0}, BC000129_A11FEIDDocMntBruto = {0}, BC000141_A11FEIDDocMntBruto = {0},
         BC000129_A12FEIDDocFmaPago = {0}, BC000141_A12FEIDDocFmaPago = {0}, BC000129_A312FEIDDocModVenta = {0}, BC000141_A312FEIDDocModVenta = {0},
         BC000129_A313FEIDDocViaTransp = {0}, BC000141_A313FEIDDocViaTransp = {0}, BC000129_A516FEIDDOCIndIVAalDiaType = {0},
         BC000141_A516FEIDDOCIndIVAalDiaType = {0}, BC000129_A517FEIDDOCSecProf = {0}, BC000141_A517FEIDDOCSecProf = {0},
         BC000129_A518FEIDDOCIndPagCta3ros = {0}, BC000141_A518FEIDDOCIndPagCta3ros = {0}, BC000129_A519FEIDDOCIndCobPropia = {0},
         BC000141_A519FEIDDOCIndCobPropia = {0}, BC000129_A25FERECTipoDocRecep = {0}, BC000141_A25FERECTipoDocRecep = {0},
         BC000129_A50FETOTCantLinDet = {0}, BC000141_A50FETOTCantLinDet = {0}, BC000129_A224FECabAptaResumen = {0},
         BC000141_A224FECabAptaResumen = {0}, BC000129_A225FECabSuperaTope = {0}, BC000141_A225FECabSuperaTope = {0},
         BC000129_A527FECAEEspecial = {0}, BC000141_A527FECAEEspecial = {0}, BC000129_A528FECAECausalCAEEsp = {0},
         BC000141_A528FECAECausalCAEEsp = {0}, BC000129_A404FECFTipoDocMdte = {0}, BC000141_A404FECFTipoDocMdte = {0},
         BC000129_A310FEFacturaEsExterna = {0}, BC000141_A310FEFacturaEsExterna = {0} ;
      private long[] BC000129_A497FEIDDocOriginalNro = {0}, BC000141_A497FEIDDocOriginalNro = {0}, BC000129_A500FECARUCEmisor = {0},
         BC000141_A500FECARUCEmisor = {0}, BC000129_A1EmpresaId = {0}, BC000141_A1EmpresaId = {0}, BC000129_A157SobreId = {0},
         BC000141_A157SobreId = {0}, BC000129_A236SobreEEId = {0}, BC000141_A236SobreEEId = {0}, BC000129_A3FECabId = {0}, BC000141_A3FECabId = {0},
         BC000129_A6FEIDDocNro = {0}, BC000141_A6FEIDDocNro = {0}, BC000129_A571FEIDDocNroInterno = {0}, BC000141_A571FEIDDocNroInterno = {0},
         BC000129_A14FEEMIRUCEmisor = {0}, BC000141_A14FEEMIRUCEmisor = {0}, BC000129_A21FEEMICdgDGISucur = {0}, BC000141_A21FEEMICdgDGISucur = {0},
         BC000129_A107FECAENA = {0}, BC000141_A107FECAENA = {0}, BC000129_A105FECAEDnro = {0}, BC000141_A105FECAEDnro = {0},
         BC000129_A106FECAEHnro = {0}, BC000141_A106FECAEHnro = {0}, BC000129_A403FECFRucEmisor = {0}, BC000141_A403FECFRucEmisor = {0},
         BC000129_A340FENroOrdId = {0}, BC000141_A340FENroOrdId = {0}, BC000129_A341FENroOrdIdEE = {0}, BC000141_A341FENroOrdIdEE = {0} ;
      private decimal[] BC000129_A35FETOTTpoCambio = {0}, BC000141_A35FETOTTpoCambio = {0}, BC000129_A36FETOTMntNoGrv = {0},
         BC000141_A36FETOTMntNoGrv = {0}, BC000129_A37FETOTMntExpoyAsim = {0}, BC000141_A37FETOTMntExpoyAsim = {0},
         BC000129_A38FETOTMntImpuestoPerc = {0}, BC000141_A38FETOTMntImpuestoPerc = {0}, BC000129_A39FETOTMntIVaenSusp = {0},
         BC000141_A39FETOTMntIVaenSusp = {0}, BC000129_A40FETOTMntNetoIvaTasaMin = {0}, BC000141_A40FETOTMntNetoIvaTasaMin = {0},
         BC000129_A41FETOTMntNetoIVATasaBasica = {0}, BC000141_A41FETOTMntNetoIVATasaBasica = {0}, BC000129_A42FETOTMntNetoIVAOtra = {0},
         BC000141_A42FETOTMntNetoIVAOtra = {0}, BC000129_A43FETOTIVATasaMin = {0}, BC000141_A43FETOTIVATasaMin = {0},
         BC000129_A44FETOTIVATasaBasica = {0}, BC000141_A44FETOTIVATasaBasica = {0}, BC000129_A45FETOTMntIVATasaMin = {0},
         BC000141_A45FETOTMntIVATasaMin = {0}, BC000129_A46FETOTMntIVATasaBasica = {0}, BC000141_A46FETOTMntIVATasaBasica = {0},
         BC000129_A47FETOTMntIVAOtra = {0}, BC000141_A47FETOTMntIVAOtra = {0}, BC000129_A48FETOTMntTotal = {0}, BC000141_A48FETOTMntTotal = {0},
         BC000129_A49FETOTMntTotRetenido = {0}, BC000141_A49FETOTMntTotRetenido = {0}, BC000129_A433FETOTMntTotCredFisc = {0},
         BC000141_A433FETOTMntTotCredFisc = {0}, BC000129_A54FETOTMontoNF = {0}, BC000141_A54FETOTMontoNF = {0}, BC000129_A55FETOTMntPagar = {0},
         BC000141_A55FETOTMntPagar = {0} ;
      private string[] BC000129_A426FECorreoReceptorPDF = {""}, BC000141_A426FECorreoReceptorPDF = {""},
         BC000129_A428FECorreoReceptorMailMensajeID = {""}, BC000141_A428FECorreoReceptorMailMensajeID = {""}, BC000129_A321FEFacturaIdUnico = {""},
         BC000141_A321FEFacturaIdUnico = {""}, BC000129_A493FEFacturaSincornizadaInstalaci = {""}, BC000141_A493FEFacturaSincornizadaInstalaci = {""},
         BC000129_A378FEIDUnico = {""}, BC000141_A378FEIDUnico = {""}, BC000129_A496FEIDDocOriginalSerie = {""},
         BC000141_A496FEIDDocOriginalSerie = {""}, BC000129_A502FECAPais = {""}, BC000141_A502FECAPais = {""}, BC000129_A503FECADocMdte = {""},
         BC000141_A503FECADocMdte = {""}, BC000129_A504FECANombreMdte = {""}, BC000141_A504FECANombreMdte = {""},
         BC000129_A512FECertificadoThumbPrint = {""}, BC000141_A512FECertificadoThumbPrint = {""}, BC000129_A542FEFacturaEstacionTrabajo = {""},
         BC000141_A542FEFacturaEstacionTrabajo = {""}, BC000129_A543FEFacturaUsuarioGenera = {""}, BC000141_A543FEFacturaUsuarioGenera = {""},
         BC000129_A315FEQRImageName = {""}, BC000141_A315FEQRImageName = {""}, BC000129_A422FEPDFType = {""}, BC000141_A422FEPDFType = {""},
         BC000129_A316FEQRImageType = {""}, BC000141_A316FEQRImageType = {""}, BC000129_A421FEPDFName = {""}, BC000141_A421FEPDFName = {""},
         BC000129_A5FEIDDocSerie = {""}, BC000141_A5FEIDDocSerie = {""}, BC000129_A522FEIDDOCCodPaisProp = {""},
         BC000141_A522FEIDDOCCodPaisProp = {""}, BC000129_A523FEIDDOCDocProp = {""}, BC000141_A523FEIDDOCDocProp = {""},
         BC000129_A524FEIDDOCDocPropExt = {""}, BC000141_A524FEIDDOCDocPropExt = {""}, BC000129_A525FEIDDOCRznSocType = {""},
         BC000141_A525FEIDDOCRznSocType = {""}, BC000129_A311FEIDDocClauVenta = {""}, BC000141_A311FEIDDocClauVenta = {""},
         BC000129_A435FEIDDocInfoAdicionalDoc = {""}, BC000141_A435FEIDDocInfoAdicionalDoc = {""}, BC000129_A15FEEMIRznSoc = {""},
         BC000141_A15FEEMIRznSoc = {""}, BC000129_A16FEEMINomComercial = {""}, BC000141_A16FEEMINomComercial = {""}, BC000129_A17FEEMIGiroEmis = {""},
         BC000141_A17FEEMIGiroEmis = {""}, BC000129_A19FEEMICorreoEmisor = {""}, BC000141_A19FEEMICorreoEmisor = {""},
         BC000129_A20FEEMIEmiSucursal = {""}, BC000141_A20FEEMIEmiSucursal = {""}, BC000129_A22FEEMIDomFiscal = {""},
         BC000141_A22FEEMIDomFiscal = {""}, BC000129_A23FEEMICiudad = {""}, BC000141_A23FEEMICiudad = {""}, BC000129_A24FEEMIDepartamento = {""},
         BC000141_A24FEEMIDepartamento = {""}, BC000129_A436FEEMIInfoAdicionalEmisor = {""}, BC000141_A436FEEMIInfoAdicionalEmisor = {""},
         BC000129_A26FERECCodPaisRecep = {""}, BC000141_A26FERECCodPaisRecep = {""}, BC000129_A27FERECDocRecep = {""},
         BC000141_A27FERECDocRecep = {""}, BC000129_A28FERECRznSocRecep = {""}, BC000141_A28FERECRznSocRecep = {""}, BC000129_A29FERECDirRecep = {""},
         BC000141_A29FERECDirRecep = {""}, BC000129_A30FERECCiudadRecep = {""}, BC000141_A30FERECCiudadRecep = {""},
         BC000129_A31FERECDeptoRecep = {""}, BC000141_A31FERECDeptoRecep = {""}, BC000129_A296FERECPaisRecep = {""},
         BC000141_A296FERECPaisRecep = {""}, BC000129_A32FERECCP = {""}, BC000141_A32FERECCP = {""}, BC000129_A33FERECInfoAdicional = {""},
         BC000141_A33FERECInfoAdicional = {""}, BC000129_A297FERECLugarDestEnt = {""}, BC000141_A297FERECLugarDestEnt = {""},
         BC000129_A298FERECCompraId = {""}, BC000141_A298FERECCompraId = {""}, BC000129_A34FETOTTpoMoneda = {""}, BC000141_A34FETOTTpoMoneda = {""},
         BC000129_A103FECabEstadoFactura = {""}, BC000141_A103FECabEstadoFactura = {""}, BC000129_A405FECFPais = {""}, BC000141_A405FECFPais = {""},
         BC000129_A406FECFDocMdte = {""}, BC000141_A406FECFDocMdte = {""}, BC000129_A407FECFNombreMdte = {""}, BC000141_A407FECFNombreMdte = {""},
         BC000129_A154FEError = {""}, BC000141_A154FEError = {""}, BC000129_A156FEXMLFirmadoSinSobre = {""}, BC000141_A156FEXMLFirmadoSinSobre = {""},
         BC000129_A209FEXMLFirmadoSinSobreAdenda = {""}, BC000141_A209FEXMLFirmadoSinSobreAdenda = {""}, BC000129_A179FEAdenda = {""},
         BC000141_A179FEAdenda = {""}, BC000129_A180FECorreoReceptor = {""}, BC000141_A180FECorreoReceptor = {""}, BC000129_A231FEHash = {""},
         BC000141_A231FEHash = {""}, BC000129_A259FEQRLink = {""}, BC000141_A259FEQRLink = {""}, BC000129_A232FEEstadoEntreEmpresas = {""},
         BC000141_A232FEEstadoEntreEmpresas = {""}, BC000129_A420FEPDF = {""}, BC000141_A420FEPDF = {""}, BC000129_A314FEQRImage = {""},
         BC000141_A314FEQRImage = {""} ;
      /// <summary>
      /// Each new DateTime[1] starts its element at default(DateTime), which equals
      /// DateTime.MinValue. That is the same empty date used by InitializeNonKey0173.
      /// </summary>
      private DateTime[] BC000129_A2FEFechaAlta = new DateTime[1], BC000141_A2FEFechaAlta = new DateTime[1],
         BC000129_A7FEIDDocFchEmis = new DateTime[1], BC000141_A7FEIDDocFchEmis = new DateTime[1], BC000129_A572FEIDDocFchValor = new DateTime[1],
         BC000141_A572FEIDDocFchValor = new DateTime[1], BC000129_A9FEIDDocPeriodoDesde = new DateTime[1],
         BC000141_A9FEIDDocPeriodoDesde = new DateTime[1], BC000129_A10FEIDDocPeriodoHasta = new DateTime[1],
         BC000141_A10FEIDDocPeriodoHasta = new DateTime[1], BC000129_A13FEIDDocFchVenc = new DateTime[1],
         BC000141_A13FEIDDocFchVenc = new DateTime[1], BC000129_A102FECabTmstFirma = new DateTime[1], BC000141_A102FECabTmstFirma = new DateTime[1],
         BC000129_A104FECabFechaResumen = new DateTime[1], BC000141_A104FECabFechaResumen = new DateTime[1], BC000129_A108FECAEFA = new DateTime[1],
         BC000141_A108FECAEFA = new DateTime[1], BC000129_A109FECAEFVD = new DateTime[1], BC000141_A109FECAEFVD = new DateTime[1] ;
      /// <summary>
      /// Null-flag buffers, again in one BC000129_ and one BC000141_ copy per nullable column, each
      /// starting at false.
      /// </summary>
      private bool[] BC000129_n426FECorreoReceptorPDF = {false}, BC000141_n426FECorreoReceptorPDF = {false},
         BC000129_n427FECorreoReceptorPDFEnviado = {false}, BC000141_n427FECorreoReceptorPDFEnviado = {false},
         BC000129_n428FECorreoReceptorMailMensajeID = {false}, BC000141_n428FECorreoReceptorMailMensajeID = {false},
         BC000129_n321FEFacturaIdUnico = {false}, BC000141_n321FEFacturaIdUnico = {false}, BC000129_n324FEFacturaSincronizada = {false},
         BC000141_n324FEFacturaSincronizada = {false}, BC000129_n493FEFacturaSincornizadaInstalaci = {false},
         BC000141_n493FEFacturaSincornizadaInstalaci = {false}, BC000129_n344FEFinInterfase = {false}, BC000141_n344FEFinInterfase = {false},
         BC000129_n378FEIDUnico = {false}, BC000141_n378FEIDUnico = {false}, BC000129_n384FERespuestaConfirmada = {false},
         BC000141_n384FERespuestaConfirmada = {false}, BC000129_n494FECompSolucionado = {false}, BC000141_n494FECompSolucionado = {false},
         BC000129_n495FEIDDocOriginalTipoCFE = {false}, BC000141_n495FEIDDocOriginalTipoCFE = {false}, BC000129_n496FEIDDocOriginalSerie = {false},
         BC000141_n496FEIDDocOriginalSerie = {false}, BC000129_n497FEIDDocOriginalNro = {false}, BC000141_n497FEIDDocOriginalNro = {false},
         BC000129_n500FECARUCEmisor = {false}, BC000141_n500FECARUCEmisor = {false}, BC000129_n501FECATipoDocMdte = {false},
         BC000141_n501FECATipoDocMdte = {false}, BC000129_n502FECAPais = {false}, BC000141_n502FECAPais = {false}, BC000129_n503FECADocMdte = {false},
         BC000141_n503FECADocMdte = {false}, BC000129_n504FECANombreMdte = {false}, BC000141_n504FECANombreMdte = {false},
         BC000129_n505FECAEncriptada = {false}, BC000141_n505FECAEncriptada = {false}, BC000129_n512FECertificadoThumbPrint = {false},
         BC000141_n512FECertificadoThumbPrint = {false}, BC000129_n513FEFacturaEnUso = {false}, BC000141_n513FEFacturaEnUso = {false},
         BC000129_n542FEFacturaEstacionTrabajo = {false}, BC000141_n542FEFacturaEstacionTrabajo = {false},
         BC000129_n543FEFacturaUsuarioGenera = {false}, BC000141_n543FEFacturaUsuarioGenera = {false}, BC000129_n315FEQRImageName = {false},
         BC000141_n315FEQRImageName = {false}, BC000129_n422FEPDFType = {false}, BC000141_n422FEPDFType = {false},
         BC000129_n316FEQRImageType = {false}, BC000141_n316FEQRImageType = {false}, BC000129_n421FEPDFName = {false},
         BC000141_n421FEPDFName = {false}, BC000129_n157SobreId = {false}, BC000141_n157SobreId = {false}, BC000129_n236SobreEEId = {false},
         BC000141_n236SobreEEId = {false}, BC000129_n4FEIDDocTipoCFE = {false}, BC000141_n4FEIDDocTipoCFE = {false},
         BC000129_n5FEIDDocSerie = {false}, BC000141_n5FEIDDocSerie = {false}, BC000129_n6FEIDDocNro = {false}, BC000141_n6FEIDDocNro = {false},
         BC000129_n571FEIDDocNroInterno = {false}, BC000141_n571FEIDDocNroInterno = {false}, BC000129_n7FEIDDocFchEmis = {false},
         BC000141_n7FEIDDocFchEmis = {false}, BC000129_n572FEIDDocFchValor = {false}, BC000141_n572FEIDDocFchValor = {false},
         BC000129_n8FEIDDocTipoTraslado = {false}, BC000141_n8FEIDDocTipoTraslado = {false}, BC000129_n520FEIDDOCIndPropiedadType = {false},
         BC000141_n520FEIDDOCIndPropiedadType = {false}, BC000129_n521FEIDDOCTipoDocProp = {false}, BC000141_n521FEIDDOCTipoDocProp = {false},
         BC000129_n522FEIDDOCCodPaisProp = {false}, BC000141_n522FEIDDOCCodPaisProp = {false}, BC000129_n523FEIDDOCDocProp = {false},
         BC000141_n523FEIDDOCDocProp = {false}, BC000129_n524FEIDDOCDocPropExt = {false}, BC000141_n524FEIDDOCDocPropExt = {false},
         BC000129_n525FEIDDOCRznSocType = {false}, BC000141_n525FEIDDOCRznSocType = {false}, BC000129_n9FEIDDocPeriodoDesde = {false},
         BC000141_n9FEIDDocPeriodoDesde = {false}, BC000129_n10FEIDDocPeriodoHasta = {false}, BC000141_n10FEIDDocPeriodoHasta = {false},
         BC000129_n11FEIDDocMntBruto = {false}, BC000141_n11FEIDDocMntBruto = {false}, BC000129_n12FEIDDocFmaPago = {false},
         BC000141_n12FEIDDocFmaPago = {false}, BC000129_n13FEIDDocFchVenc = {false}, BC000141_n13FEIDDocFchVenc = {false},
         BC000129_n311FEIDDocClauVenta = {false}, BC000141_n311FEIDDocClauVenta = {false}, BC000129_n312FEIDDocModVenta = {false},
         BC000141_n312FEIDDocModVenta = {false}, BC000129_n313FEIDDocViaTransp = {false}, BC000141_n313FEIDDocViaTransp = {false},
         BC000129_n435FEIDDocInfoAdicionalDoc = {false}, BC000141_n435FEIDDocInfoAdicionalDoc = {false},
         BC000129_n516FEIDDOCIndIVAalDiaType = {false}, BC000141_n516FEIDDOCIndIVAalDiaType = {false}, BC000129_n517FEIDDOCSecProf = {false},
         BC000141_n517FEIDDOCSecProf = {false}, BC000129_n518FEIDDOCIndPagCta3ros = {false}, BC000141_n518FEIDDOCIndPagCta3ros = {false},
         BC000129_n519FEIDDOCIndCobPropia = {false}, BC000141_n519FEIDDOCIndCobPropia = {false}, BC000129_n14FEEMIRUCEmisor = {false},
         BC000141_n14FEEMIRUCEmisor = {false}, BC000129_n15FEEMIRznSoc = {false}, BC000141_n15FEEMIRznSoc = {false},
         BC000129_n16FEEMINomComercial = {false}, BC000141_n16FEEMINomComercial = {false}, BC000129_n17FEEMIGiroEmis = {false},
         BC000141_n17FEEMIGiroEmis = {false}, BC000129_n19FEEMICorreoEmisor = {false}, BC000141_n19FEEMICorreoEmisor = {false},
         BC000129_n20FEEMIEmiSucursal = {false}, BC000141_n20FEEMIEmiSucursal = {false}, BC000129_n21FEEMICdgDGISucur = {false},
         BC000141_n21FEEMICdgDGISucur = {false}, BC000129_n22FEEMIDomFiscal = {false}, BC000141_n22FEEMIDomFiscal = {false},
         BC000129_n23FEEMICiudad = {false}, BC000141_n23FEEMICiudad = {false}, BC000129_n24FEEMIDepartamento = {false},
         BC000141_n24FEEMIDepartamento = {false}, BC000129_n436FEEMIInfoAdicionalEmisor = {false}, BC000141_n436FEEMIInfoAdicionalEmisor = {false},
         BC000129_n25FERECTipoDocRecep = {false}, BC000141_n25FERECTipoDocRecep = {false}, BC000129_n26FERECCodPaisRecep = {false},
         BC000141_n26FERECCodPaisRecep = {false}, BC000129_n27FERECDocRecep = {false}, BC000141_n27FERECDocRecep = {false},
         BC000129_n28FERECRznSocRecep = {false}, BC000141_n28FERECRznSocRecep = {false}, BC000129_n29FERECDirRecep = {false},
         BC000141_n29FERECDirRecep = {false}, BC000129_n30FERECCiudadRecep = {false}, BC000141_n30FERECCiudadRecep = {false},
         BC000129_n31FERECDeptoRecep = {false}, BC000141_n31FERECDeptoRecep = {false}, BC000129_n296FERECPaisRecep = {false},
         BC000141_n296FERECPaisRecep = {false}, BC000129_n32FERECCP = {false}, BC000141_n32FERECCP = {false},
         BC000129_n33FERECInfoAdicional = {false}, BC000141_n33FERECInfoAdicional = {false}, BC000129_n297FERECLugarDestEnt = {false},
         BC000141_n297FERECLugarDestEnt = {false}, BC000129_n298FERECCompraId = {false}, BC000141_n298FERECCompraId = {false},
         BC000129_n34FETOTTpoMoneda = {false}, BC000141_n34FETOTTpoMoneda = {false}, BC000129_n35FETOTTpoCambio = {false},
         BC000141_n35FETOTTpoCambio = {false}, BC000129_n36FETOTMntNoGrv = {false}, BC000141_n36FETOTMntNoGrv = {false},
         BC000129_n37FETOTMntExpoyAsim = {false}, BC000141_n37FETOTMntExpoyAsim = {false}, BC000129_n38FETOTMntImpuestoPerc = {false},
         BC000141_n38FETOTMntImpuestoPerc = {false}, BC000129_n39FETOTMntIVaenSusp = {false}, BC000141_n39FETOTMntIVaenSusp = {false},
         BC000129_n40FETOTMntNetoIvaTasaMin = {false}, BC000141_n40FETOTMntNetoIvaTasaMin = {false}, BC000129_n41FETOTMntNetoIVATasaBasica = {false},
         BC000141_n41FETOTMntNetoIVATasaBasica = {false}, BC000129_n42FETOTMntNetoIVAOtra = {false}, BC000141_n42FETOTMntNetoIVAOtra = {false},
         BC000129_n43FETOTIVATasaMin = {false}, BC000141_n43FETOTIVATasaMin = {false}, BC000129_n44FETOTIVATasaBasica = {false},
         BC000141_n44FETOTIVATasaBasica = {false}, BC000129_n45FETOTMntIVATasaMin = {false}, BC000141_n45FETOTMntIVATasaMin = {false},
         BC000129_n46FETOTMntIVATasaBasica = {false}, BC000141_n46FETOTMntIVATasaBasica = {false}, BC000129_n47FETOTMntIVAOtra = {false},
         BC000141_n47FETOTMntIVAOtra = {false}, BC000129_n48FETOTMntTotal = {false}, BC000141_n48FETOTMntTotal = {false},
         BC000129_n49FETOTMntTotRetenido = {false}, BC000141_n49FETOTMntTotRetenido = {false}, BC000129_n433FETOTMntTotCredFisc = {false},
         BC000141_n433FETOTMntTotCredFisc = {false}, BC000129_n50FETOTCantLinDet = {false}, BC000141_n50FETOTCantLinDet = {false},
         BC000129_n54FETOTMontoNF = {false}, BC000141_n54FETOTMontoNF = {false}, BC000129_n55FETOTMntPagar = {false},
         BC000141_n55FETOTMntPagar = {false}, BC000129_n102FECabTmstFirma = {false}, BC000141_n102FECabTmstFirma = {false},
         BC000129_n103FECabEstadoFactura = {false}, BC000141_n103FECabEstadoFactura = {false}, BC000129_n224FECabAptaResumen = {false},
         BC000141_n224FECabAptaResumen = {false}, BC000129_n104FECabFechaResumen = {false}, BC000141_n104FECabFechaResumen = {false},
         BC000129_n225FECabSuperaTope = {false}, BC000141_n225FECabSuperaTope = {false}, BC000129_n107FECAENA = {false},
         BC000141_n107FECAENA = {false}, BC000129_n105FECAEDnro = {false}, BC000141_n105FECAEDnro = {false}, BC000129_n106FECAEHnro = {false},
         BC000141_n106FECAEHnro = {false}, BC000129_n108FECAEFA = {false}, BC000141_n108FECAEFA = {false}, BC000129_n109FECAEFVD = {false},
         BC000141_n109FECAEFVD = {false}, BC000129_n527FECAEEspecial = {false}, BC000141_n527FECAEEspecial = {false},
         BC000129_n528FECAECausalCAEEsp = {false}, BC000141_n528FECAECausalCAEEsp = {false}, BC000129_n403FECFRucEmisor = {false},
         BC000141_n403FECFRucEmisor = {false}, BC000129_n404FECFTipoDocMdte = {false}, BC000141_n404FECFTipoDocMdte = {false},
         BC000129_n405FECFPais = {false}, BC000141_n405FECFPais = {false}, BC000129_n406FECFDocMdte = {false}, BC000141_n406FECFDocMdte = {false},
         BC000129_n407FECFNombreMdte = {false}, BC000141_n407FECFNombreMdte = {false}, BC000129_n154FEError = {false}, BC000141_n154FEError = {false},
         BC000129_n156FEXMLFirmadoSinSobre = {false}, BC000141_n156FEXMLFirmadoSinSobre = {false}, BC000129_n209FEXMLFirmadoSinSobreAdenda = {false},
         BC000141_n209FEXMLFirmadoSinSobreAdenda = {false}, BC000129_n340FENroOrdId = {false}, BC000141_n340FENroOrdId = {false},
         BC000129_n341FENroOrdIdEE = {false}, BC000141_n341FENroOrdIdEE = {false}, BC000129_n179FEAdenda = {false}, BC000141_n179FEAdenda = {false},
         BC000129_n180FECorreoReceptor = {false}, BC000141_n180FECorreoReceptor = {false}, BC000129_n231FEHash = {false},
         BC000141_n231FEHash = {false}, BC000129_n259FEQRLink = {false}, BC000141_n259FEQRLink = {false},
         BC000129_n232FEEstadoEntreEmpresas = {false}, BC000141_n232FEEstadoEntreEmpresas = {false}, BC000129_n310FEFacturaEsExterna = {false},
         BC000141_n310FEFacturaEsExterna = {false}, BC000129_n420FEPDF = {false}, BC000141_n420FEPDF = {false}, BC000129_n314FEQRImage = {false},
         BC000141_n314FEQRImage = {false} ;
      /// <summary>
      /// Buffers for cursors 26 and 28. GetKey0173 and Load0173 use only the cursor status, so
      /// these values are written but never copied into fields.
      /// </summary>
      private long[] BC000128_A1EmpresaId = {0}, BC000128_A3FECabId = {0}, BC000130_A1EmpresaId = {0} ;
      /// <summary>
      /// Date part of the key returned by cursor 26.
      /// </summary>
      private DateTime[] BC000128_A2FEFechaAlta = new DateTime[1] ;
   }

   /// <summary>
   /// The header's cursors: 26 reads the key only, 27 and 39 read every column by key (same
   /// columns in the same order), 28 reads the header's company.
   /// </summary>
   public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor table that the data store indexes by slot: 26 to def[0], 27 to def[1],
      /// 28 to def[2] and 39 to def[3]. These slot numbers must match those used in
      /// pr_default.execute and in the buffers array built by initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure the shared def array exists before it is indexed.
         cursorDefinitions();
         ICursor[] cursors = new ICursor[40];
         cursors[26] = new ForEachCursor(def[0]);
         cursors[27] = new ForEachCursor(def[1]);
         cursors[28] = new ForEachCursor(def[2]);
         cursors[39] = new ForEachCursor(def[3]);
         return cursors;
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and then shared by every
      /// instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls return at once and reuse the existing definitions.
         if ( def != null )
         {
            return;
         }
         // Cursors 26, 27 and 39 take the same key parameters.
         Object[] prmBC000129 ;
         // Three parameters, in the order the callers pass them: A1EmpresaId, A2FEFechaAlta,
         // A3FECabId. Each is named after its placeholder in sFromKey.
         prmBC000129 = new Object[] {
         new ParDef("A1EmpresaId",GXType.Int64,12,0) ,
         new ParDef("A2FEFechaAlta",GXType.Date,8,0) ,
         new ParDef("A3FECabId",GXType.Int64,12,0)
         };
         Object[] prmBC000130 ;
         // The single parameter for cursor 28's Empresa lookup, bound to the :A1EmpresaId
         // placeholder of that query.
         prmBC000130 = new Object[] {
         new ParDef("A1EmpresaId",GXType.Int64,12,0)
         };
         // Shared FROM and WHERE text, requiring all three key columns to match. Cursors 26, 27
         // and 39 therefore reach only rows with one exact key; cursor 39's ORDER BY sorts just
         // those rows.
         string sFromKey = " FROM FEFactura WHERE EmpresaId = :A1EmpresaId and FEFechaAlta = :A2FEFechaAlta and FECabId = :A3FECabId";
         // The column order here fixes the getResults indexes: the k-th column of this list is
         // read with index k. FECorreoReceptorPDF is column 1, EmpresaId 28, FEFechaAlta 31,
         // FECabId 32 and FEQRImage 131. Inserting a column in the middle shifts every later read
         // and buffer.
         string sSelectAll = "SELECT FECorreoReceptorPDF, FECorreoReceptorPDFEnviado, FECorreoReceptorMailMensajeID, FEFacturaIdUnico, FEFacturaSincronizada, FEFacturaSincornizadaInstalaci, FEFinInterfase, FEIDUnico, FERespuestaConfirmada, FECompSolucionado, FEIDDocOriginalTipoCFE, FEIDDocOriginalSerie, FEIDDocOriginalNro, FECARUCEmisor, FECATipoDocMdte, FECAPais, FECADocMdte, FECANombreMdte, FECAEncriptada, FECertificadoThumbPrint, FEFacturaEnUso, FEFacturaEstacionTrabajo, FEFacturaUsuarioGenera, FEQRImageName, FEPDFType, FEQRImageType, FEPDFName, EmpresaId, SobreId, SobreEEId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocNroInterno, FEIDDocFchEmis, FEIDDocFchValor, FEIDDocTipoTraslado, FEIDDOCIndPropiedadType, FEIDDOCTipoDocProp, FEIDDOCCodPaisProp, FEIDDOCDocProp, FEIDDOCDocPropExt, FEIDDOCRznSocType, FEIDDocPeriodoDesde, FEIDDocPeriodoHasta, FEIDDocMntBruto, FEIDDocFmaPago, FEIDDocFchVenc, FEIDDocClauVenta, FEIDDocModVenta, FEIDDocViaTransp, FEIDDocInfoAdicionalDoc, FEIDDOCIndIVAalDiaType, FEIDDOCSecProf, FEIDDOCIndPagCta3ros, FEIDDOCIndCobPropia, FEEMIRUCEmisor, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento, FEEMIInfoAdicionalEmisor, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FERECPaisRecep, FERECCP, FERECInfoAdicional, FERECLugarDestEnt, FERECCompraId, FETOTTpoMoneda, FETOTTpoCambio, FETOTMntNoGrv, FETOTMntExpoyAsim, FETOTMntImpuestoPerc, FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin, FETOTMntNetoIVATasaBasica, FETOTMntNetoIVAOtra, FETOTIVATasaMin, FETOTIVATasaBasica, FETOTMntIVATasaMin, FETOTMntIVATasaBasica, FETOTMntIVAOtra, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTCantLinDet, FETOTMontoNF, FETOTMntPagar, FECabTmstFirma, FECabEstadoFactura, FECabAptaResumen, FECabFechaResumen, FECabSuperaTope, FECAENA, FECAEDnro, FECAEHnro, FECAEFA, FECAEFVD, FECAEEspecial, FECAECausalCAEEsp, FECFRucEmisor, FECFTipoDocMdte, FECFPais, FECFDocMdte, FECFNombreMdte, FEError, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobreAdenda, FENroOrdId, FENroOrdIdEE, FEAdenda, FECorreoReceptor, FEHash, FEQRLink, FEEstadoEntreEmpresas, FEFacturaEsExterna, FEPDF, FEQRImage" + sFromKey;
         // def[1] and def[3] share sSelectAll. def[3] adds ORDER BY on the key and passes 100
         // instead of 1 in the argument after the parameter list. def[0] selects the key only, and
         // def[2] reads the Empresa table.
         def= new CursorDef[] {
             new CursorDef("BC000128", "SELECT EmpresaId, FEFechaAlta, FECabId" + sFromKey, true, GxErrorMask.GX_NOMASK, false, this,prmBC000129,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("BC000129", sSelectAll, true, GxErrorMask.GX_NOMASK, false, this,prmBC000129,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("BC000130", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = :A1EmpresaId", true, GxErrorMask.GX_NOMASK, false, this,prmBC000130,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("BC000141", sSelectAll + " ORDER BY EmpresaId, FEFechaAlta, FECabId", true, GxErrorMask.GX_NOMASK, false, this,prmBC000129,100, GxCacheFrequency.OFF ,true,false )
          };
      }

      /// <summary>
      /// Copies the current result row into the buffers registered for the given cursor slot. Each
      /// buf[i] is one of the single-element arrays from initialize, cast to its element type, so a
      /// type mismatch between this code and that array throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A slot with no case here falls through the switch and writes nothing.
         switch ( cursor )
         {
             // Key-only row: three columns, none of them nullable, written to buffers 0 to 2.
             case 26 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Cursors 27 and 39 select the same columns: a null flag follows each nullable one.
             case 27 :
             // Index rule: for columns 1 to 27 the value goes to buf[2k-2] and the flag to
             // buf[2k-1], so column 6 uses buf[10] and buf[11]. EmpresaId takes buf[54] alone;
             // SobreId and SobreEEId use buf[55] to buf[58]; FEFechaAlta and FECabId take buf[59]
             // and buf[60] with no flags. From column 33 on, the value is at buf[2k-5] and the
             // flag at buf[2k-4], so column 131 ends at buf[257] and buf[258].
             case 39 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((short[]) buf[8])[0] = rslt.getShort(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((string[]) buf[10])[0] = rslt.getString(6, 20);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((short[]) buf[12])[0] = rslt.getShort(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((string[]) buf[14])[0] = rslt.getVarchar(8);
                ((bool[]) buf[15])[0] = rslt.wasNull(8);
                ((short[]) buf[16])[0] = rslt.getShort(9);
                ((bool[]) buf[17])[0] = rslt.wasNull(9);
                ((short[]) buf[18])[0] = rslt.getShort(10);
                ((bool[]) buf[19])[0] = rslt.wasNull(10);
                ((short[]) buf[20])[0] = rslt.getShort(11);
                ((bool[]) buf[21])[0] = rslt.wasNull(11);
                ((string[]) buf[22])[0] = rslt.getString(12, 2);
                ((bool[]) buf[23])[0] = rslt.wasNull(12);
                ((long[]) buf[24])[0] = rslt.getLong(13);
                ((bool[]) buf[25])[0] = rslt.wasNull(13);
                ((long[]) buf[26])[0] = rslt.getLong(14);
                ((bool[]) buf[27])[0] = rslt.wasNull(14);
                ((short[]) buf[28])[0] = rslt.getShort(15);
                ((bool[]) buf[29])[0] = rslt.wasNull(15);
                ((string[]) buf[30])[0] = rslt.getString(16, 2);
                ((bool[]) buf[31])[0] = rslt.wasNull(16);
                ((string[]) buf[32])[0] = rslt.getVarchar(17);
                ((bool[]) buf[33])[0] = rslt.wasNull(17);
                ((string[]) buf[34])[0] = rslt.getVarchar(18);
                ((bool[]) buf[35])[0] = rslt.wasNull(18);
                ((short[]) buf[36])[0] = rslt.getShort(19);
                ((bool[]) buf[37])[0] = rslt.wasNull(19);
                ((string[]) buf[38])[0] = rslt.getVarchar(20);
                ((bool[]) buf[39])[0] = rslt.wasNull(20);
                ((short[]) buf[40])[0] = rslt.getShort(21);
                ((bool[]) buf[41])[0] = rslt.wasNull(21);
                ((string[]) buf[42])[0] = rslt.getVarchar(22);
                ((bool[]) buf[43])[0] = rslt.wasNull(22);
                ((string[]) buf[44])[0] = rslt.getVarchar(23);
                ((bool[]) buf[45])[0] = rslt.wasNull(23);
                ((string[]) buf[46])[0] = rslt.getVarchar(24);
                ((bool[]) buf[47])[0] = rslt.wasNull(24);
                ((string[]) buf[48])[0] = rslt.getVarchar(25);
                ((bool[]) buf[49])[0] = rslt.wasNull(25);
                ((string[]) buf[50])[0] = rslt.getVarchar(26);
                ((bool[]) buf[51])[0] = rslt.wasNull(26);
                ((string[]) buf[52])[0] = rslt.getVarchar(27);
                ((bool[]) buf[53])[0] = rslt.wasNull(27);
                ((long[]) buf[54])[0] = rslt.getLong(28);
                ((long[]) buf[55])[0] = rslt.getLong(29);
                ((bool[]) buf[56])[0] = rslt.wasNull(29);
                ((long[]) buf[57])[0] = rslt.getLong(30);
                ((bool[]) buf[58])[0] = rslt.wasNull(30);
                ((DateTime[]) buf[59])[0] = rslt.getGXDate(31);
                ((long[]) buf[60])[0] = rslt.getLong(32);
                ((short[]) buf[61])[0] = rslt.getShort(33);
                ((bool[]) buf[62])[0] = rslt.wasNull(33);
                ((string[]) buf[63])[0] = rslt.getString(34, 2);
                ((bool[]) buf[64])[0] = rslt.wasNull(34);
                ((long[]) buf[65])[0] = rslt.getLong(35);
                ((bool[]) buf[66])[0] = rslt.wasNull(35);
                ((long[]) buf[67])[0] = rslt.getLong(36);
                ((bool[]) buf[68])[0] = rslt.wasNull(36);
                ((DateTime[]) buf[69])[0] = rslt.getGXDate(37);
                ((bool[]) buf[70])[0] = rslt.wasNull(37);
                ((DateTime[]) buf[71])[0] = rslt.getGXDate(38);
                ((bool[]) buf[72])[0] = rslt.wasNull(38);
                ((short[]) buf[73])[0] = rslt.getShort(39);
                ((bool[]) buf[74])[0] = rslt.wasNull(39);
                ((short[]) buf[75])[0] = rslt.getShort(40);
                ((bool[]) buf[76])[0] = rslt.wasNull(40);
                ((short[]) buf[77])[0] = rslt.getShort(41);
                ((bool[]) buf[78])[0] = rslt.wasNull(41);
                ((string[]) buf[79])[0] = rslt.getString(42, 2);
                ((bool[]) buf[80])[0] = rslt.wasNull(42);
                ((string[]) buf[81])[0] = rslt.getVarchar(43);
                ((bool[]) buf[82])[0] = rslt.wasNull(43);
                ((string[]) buf[83])[0] = rslt.getVarchar(44);
                ((bool[]) buf[84])[0] = rslt.wasNull(44);
                ((string[]) buf[85])[0] = rslt.getVarchar(45);
                ((bool[]) buf[86])[0] = rslt.wasNull(45);
                ((DateTime[]) buf[87])[0] = rslt.getGXDate(46);
                ((bool[]) buf[88])[0] = rslt.wasNull(46);
                ((DateTime[]) buf[89])[0] = rslt.getGXDate(47);
                ((bool[]) buf[90])[0] = rslt.wasNull(47);
                ((short[]) buf[91])[0] = rslt.getShort(48);
                ((bool[]) buf[92])[0] = rslt.wasNull(48);
                ((short[]) buf[93])[0] = rslt.getShort(49);
                ((bool[]) buf[94])[0] = rslt.wasNull(49);
                ((DateTime[]) buf[95])[0] = rslt.getGXDate(50);
                ((bool[]) buf[96])[0] = rslt.wasNull(50);
                ((string[]) buf[97])[0] = rslt.getVarchar(51);
                ((bool[]) buf[98])[0] = rslt.wasNull(51);
                ((short[]) buf[99])[0] = rslt.getShort(52);
                ((bool[]) buf[100])[0] = rslt.wasNull(52);
                ((short[]) buf[101])[0] = rslt.getShort(53);
                ((bool[]) buf[102])[0] = rslt.wasNull(53);
                ((string[]) buf[103])[0] = rslt.getVarchar(54);
                ((bool[]) buf[104])[0] = rslt.wasNull(54);
                ((short[]) buf[105])[0] = rslt.getShort(55);
                ((bool[]) buf[106])[0] = rslt.wasNull(55);
                ((short[]) buf[107])[0] = rslt.getShort(56);
                ((bool[]) buf[108])[0] = rslt.wasNull(56);
                ((short[]) buf[109])[0] = rslt.getShort(57);
                ((bool[]) buf[110])[0] = rslt.wasNull(57);
                ((short[]) buf[111])[0] = rslt.getShort(58);
                ((bool[]) buf[112])[0] = rslt.wasNull(58);
                ((long[]) buf[113])[0] = rslt.getLong(59);
                ((bool[]) buf[114])[0] = rslt.wasNull(59);
                ((string[]) buf[115])[0] = rslt.getVarchar(60);
                ((bool[]) buf[116])[0] = rslt.wasNull(60);
                ((string[]) buf[117])[0] = rslt.getVarchar(61);
                ((bool[]) buf[118])[0] = rslt.wasNull(61);
                ((string[]) buf[119])[0] = rslt.getVarchar(62);
                ((bool[]) buf[120])[0] = rslt.wasNull(62);
                ((string[]) buf[121])[0] = rslt.getVarchar(63);
                ((bool[]) buf[122])[0] = rslt.wasNull(63);
                ((string[]) buf[123])[0] = rslt.getVarchar(64);
                ((bool[]) buf[124])[0] = rslt.wasNull(64);
                ((long[]) buf[125])[0] = rslt.getLong(65);
                ((bool[]) buf[126])[0] = rslt.wasNull(65);
                ((string[]) buf[127])[0] = rslt.getVarchar(66);
                ((bool[]) buf[128])[0] = rslt.wasNull(66);
                ((string[]) buf[129])[0] = rslt.getVarchar(67);
                ((bool[]) buf[130])[0] = rslt.wasNull(67);
                ((string[]) buf[131])[0] = rslt.getVarchar(68);
                ((bool[]) buf[132])[0] = rslt.wasNull(68);
                ((string[]) buf[133])[0] = rslt.getVarchar(69);
                ((bool[]) buf[134])[0] = rslt.wasNull(69);
                ((short[]) buf[135])[0] = rslt.getShort(70);
                ((bool[]) buf[136])[0] = rslt.wasNull(70);
                ((string[]) buf[137])[0] = rslt.getString(71, 2);
                ((bool[]) buf[138])[0] = rslt.wasNull(71);
                ((string[]) buf[139])[0] = rslt.getVarchar(72);
                ((bool[]) buf[140])[0] = rslt.wasNull(72);
                ((string[]) buf[141])[0] = rslt.getVarchar(73);
                ((bool[]) buf[142])[0] = rslt.wasNull(73);
                ((string[]) buf[143])[0] = rslt.getVarchar(74);
                ((bool[]) buf[144])[0] = rslt.wasNull(74);
                ((string[]) buf[145])[0] = rslt.getVarchar(75);
                ((bool[]) buf[146])[0] = rslt.wasNull(75);
                ((string[]) buf[147])[0] = rslt.getVarchar(76);
                ((bool[]) buf[148])[0] = rslt.wasNull(76);
                ((string[]) buf[149])[0] = rslt.getVarchar(77);
                ((bool[]) buf[150])[0] = rslt.wasNull(77);
                ((string[]) buf[151])[0] = rslt.getVarchar(78);
                ((bool[]) buf[152])[0] = rslt.wasNull(78);
                ((string[]) buf[153])[0] = rslt.getVarchar(79);
                ((bool[]) buf[154])[0] = rslt.wasNull(79);
                ((string[]) buf[155])[0] = rslt.getVarchar(80);
                ((bool[]) buf[156])[0] = rslt.wasNull(80);
                ((string[]) buf[157])[0] = rslt.getVarchar(81);
                ((bool[]) buf[158])[0] = rslt.wasNull(81);
                ((string[]) buf[159])[0] = rslt.getString(82, 3);
                ((bool[]) buf[160])[0] = rslt.wasNull(82);
                ((decimal[]) buf[161])[0] = rslt.getDecimal(83);
                ((bool[]) buf[162])[0] = rslt.wasNull(83);
                ((decimal[]) buf[163])[0] = rslt.getDecimal(84);
                ((bool[]) buf[164])[0] = rslt.wasNull(84);
                ((decimal[]) buf[165])[0] = rslt.getDecimal(85);
                ((bool[]) buf[166])[0] = rslt.wasNull(85);
                ((decimal[]) buf[167])[0] = rslt.getDecimal(86);
                ((bool[]) buf[168])[0] = rslt.wasNull(86);
                ((decimal[]) buf[169])[0] = rslt.getDecimal(87);
                ((bool[]) buf[170])[0] = rslt.wasNull(87);
                ((decimal[]) buf[171])[0] = rslt.getDecimal(88);
                ((bool[]) buf[172])[0] = rslt.wasNull(88);
                ((decimal[]) buf[173])[0] = rslt.getDecimal(89);
                ((bool[]) buf[174])[0] = rslt.wasNull(89);
                ((decimal[]) buf[175])[0] = rslt.getDecimal(90);
                ((bool[]) buf[176])[0] = rslt.wasNull(90);
                ((decimal[]) buf[177])[0] = rslt.getDecimal(91);
                ((bool[]) buf[178])[0] = rslt.wasNull(91);
                ((decimal[]) buf[179])[0] = rslt.getDecimal(92);
                ((bool[]) buf[180])[0] = rslt.wasNull(92);
                ((decimal[]) buf[181])[0] = rslt.getDecimal(93);
                ((bool[]) buf[182])[0] = rslt.wasNull(93);
                ((decimal[]) buf[183])[0] = rslt.getDecimal(94);
                ((bool[]) buf[184])[0] = rslt.wasNull(94);
                ((decimal[]) buf[185])[0] = rslt.getDecimal(95);
                ((bool[]) buf[186])[0] = rslt.wasNull(95);
                ((decimal[]) buf[187])[0] = rslt.getDecimal(96);
                ((bool[]) buf[188])[0] = rslt.wasNull(96);
                ((decimal[]) buf[189])[0] = rslt.getDecimal(97);
                ((bool[]) buf[190])[0] = rslt.wasNull(97);
                ((decimal[]) buf[191])[0] = rslt.getDecimal(98);
                ((bool[]) buf[192])[0] = rslt.wasNull(98);
                ((short[]) buf[193])[0] = rslt.getShort(99);
                ((bool[]) buf[194])[0] = rslt.wasNull(99);
                ((decimal[]) buf[195])[0] = rslt.getDecimal(100);
                ((bool[]) buf[196])[0] = rslt.wasNull(100);
                ((decimal[]) buf[197])[0] = rslt.getDecimal(101);
                ((bool[]) buf[198])[0] = rslt.wasNull(101);
                ((DateTime[]) buf[199])[0] = rslt.getGXDateTime(102);
                ((bool[]) buf[200])[0] = rslt.wasNull(102);
                ((string[]) buf[201])[0] = rslt.getString(103, 2);
                ((bool[]) buf[202])[0] = rslt.wasNull(103);
                ((short[]) buf[203])[0] = rslt.getShort(104);
                ((bool[]) buf[204])[0] = rslt.wasNull(104);
                ((DateTime[]) buf[205])[0] = rslt.getGXDate(105);
                ((bool[]) buf[206])[0] = rslt.wasNull(105);
                ((short[]) buf[207])[0] = rslt.getShort(106);
                ((bool[]) buf[208])[0] = rslt.wasNull(106);
                ((long[]) buf[209])[0] = rslt.getLong(107);
                ((bool[]) buf[210])[0] = rslt.wasNull(107);
                ((long[]) buf[211])[0] = rslt.getLong(108);
                ((bool[]) buf[212])[0] = rslt.wasNull(108);
                ((long[]) buf[213])[0] = rslt.getLong(109);
                ((bool[]) buf[214])[0] = rslt.wasNull(109);
                ((DateTime[]) buf[215])[0] = rslt.getGXDate(110);
                ((bool[]) buf[216])[0] = rslt.wasNull(110);
                ((DateTime[]) buf[217])[0] = rslt.getGXDate(111);
                ((bool[]) buf[218])[0] = rslt.wasNull(111);
                ((short[]) buf[219])[0] = rslt.getShort(112);
                ((bool[]) buf[220])[0] = rslt.wasNull(112);
                ((short[]) buf[221])[0] = rslt.getShort(113);
                ((bool[]) buf[222])[0] = rslt.wasNull(113);
                ((long[]) buf[223])[0] = rslt.getLong(114);
                ((bool[]) buf[224])[0] = rslt.wasNull(114);
                ((short[]) buf[225])[0] = rslt.getShort(115);
                ((bool[]) buf[226])[0] = rslt.wasNull(115);
                ((string[]) buf[227])[0] = rslt.getString(116, 2);
                ((bool[]) buf[228])[0] = rslt.wasNull(116);
                ((string[]) buf[229])[0] = rslt.getVarchar(117);
                ((bool[]) buf[230])[0] = rslt.wasNull(117);
                ((string[]) buf[231])[0] = rslt.getVarchar(118);
                ((bool[]) buf[232])[0] = rslt.wasNull(118);
                ((string[]) buf[233])[0] = rslt.getVarchar(119);
                ((bool[]) buf[234])[0] = rslt.wasNull(119);
                ((string[]) buf[235])[0] = rslt.getVarchar(120);
                ((bool[]) buf[236])[0] = rslt.wasNull(120);
                ((string[]) buf[237])[0] = rslt.getVarchar(121);
                ((bool[]) buf[238])[0] = rslt.wasNull(121);
                ((long[]) buf[239])[0] = rslt.getLong(122);
                ((bool[]) buf[240])[0] = rslt.wasNull(122);
                ((long[]) buf[241])[0] = rslt.getLong(123);
                ((bool[]) buf[242])[0] = rslt.wasNull(123);
                ((string[]) buf[243])[0] = rslt.getVarchar(124);
                ((bool[]) buf[244])[0] = rslt.wasNull(124);
                ((string[]) buf[245])[0] = rslt.getVarchar(125);
                ((bool[]) buf[246])[0] = rslt.wasNull(125);
                ((string[]) buf[247])[0] = rslt.getVarchar(126);
                ((bool[]) buf[248])[0] = rslt.wasNull(126);
                ((string[]) buf[249])[0] = rslt.getVarchar(127);
                ((bool[]) buf[250])[0] = rslt.wasNull(127);
                ((string[]) buf[251])[0] = rslt.getString(128, 2);
                ((bool[]) buf[252])[0] = rslt.wasNull(128);
                ((short[]) buf[253])[0] = rslt.getShort(129);
                ((bool[]) buf[254])[0] = rslt.wasNull(129);
                ((string[]) buf[255])[0] = rslt.getVarchar(130);
                ((bool[]) buf[256])[0] = rslt.wasNull(130);
                ((string[]) buf[257])[0] = rslt.getVarchar(131);
                ((bool[]) buf[258])[0] = rslt.wasNull(131);
                // 259 buffer entries in all: 131 columns times two, less the three key columns
                // that carry no null flag.
                return;
             // Only the EmpresaId that the Empresa lookup returns. Load0173 checks just whether a
             // row came back.
             case 28 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
         }
      }
   }
}
