/*
 * Builds a fixed HTML fragment for an HTTP request. webExecute first fills the control fields with
 * default values, then writes six caption spans, three text inputs and two empty grid tables, and
 * finally flushes the output and releases resources. initialize_properties must run before any
 * writing, because the captions, input ids, enabled flags and grid class and width that the writer
 * reads are only set there. The two constructors decide whether the handler owns its context: the
 * parameterless one creates a context and marks the handler as main, so cleanup closes its
 * connections, while the other borrows a caller's context and leaves its connections open.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.SoapClient;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XMLSerialize;
using GeneXus.SoapSerialization;
using GeneXus.Encryption;
using GeneXus.Artech.Data;
using GeneXus.Connection;
namespace GeneXus.Programs {
   public partial class consultacomprobante : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates its own GxContext and sets IsMain, so cleanup will close that context's
      /// connections at the end of the request.
      /// </summary>
      public consultacomprobante( )
      {
         context = new GxContext( ) ;
         IsMain = true ;
      }

      /// <summary>
      /// Uses a context supplied by the caller, and IsMain stays false, so cleanup leaves the
      /// caller's connections open for the caller to close.
      /// </summary>
      public consultacomprobante( GxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public override void webExecute( )
      {
         // Must come first. In C# a null string concatenates as empty, so without this call the
         // page would still be written, but with empty spans, empty ids and no grid class.
         initialize_properties( ) ;
         // Captions are written in this array order, so "Serie" comes first and "Text Nombre"
         // last, each inserted into its span without escaping.
         foreach ( string caption in new string[] {lblTextblockserie_Caption, lblTextblockconstancia_Caption, lblTextblockdomicilio_Caption, lblTextblockreceptor1_Caption, lblTextblockreceptor_Caption, lblTextblocknombre_Caption} )
         {
            context.WriteHtmlText( "<span>"+caption+"</span>") ;
         }
         // With the defaults from initialize_properties, the phone input is enabled (1), while the
         // resolution and references inputs are written disabled (0).
         WriteEdit( edtavFeemitelefono_Internalname, edtavFeemitelefono_Enabled) ;
         WriteEdit( edtavResolucion_dgi_Internalname, edtavResolucion_dgi_Enabled) ;
         WriteEdit( edtavReferencias_Internalname, edtavReferencias_Enabled) ;
         // With the defaults this writes <table class="Grid" width="100"></table>, and the second
         // table gets class "WorkWith" and no width. Both grids are emitted with no rows.
         context.WriteHtmlText( "<table class=\""+subGrid1_Class+"\" width=\""+subGrid1_Width+"\"></table>") ;
         context.WriteHtmlText( "<table class=\""+subGrid2_Class+"\"></table>") ;
         // Runs after all the writing, so the buffered HTML is flushed before any connection is
         // closed.
         cleanup( ) ;
      }

      /// <summary>
      /// Only an enabled value of exactly 0 adds the disabled attribute, and any other number
      /// leaves the input editable. The id is inserted as given, without escaping.
      /// </summary>
      protected void WriteEdit( string internalName ,
                                int enabled )
      {
         context.WriteHtmlText( "<input type=\"text\" id=\""+internalName+"\""+((enabled==0) ? " disabled" : "")+">") ;
      }

      public void cleanup( )
      {
         // Flushing comes first, so the written HTML goes out before the cursors and connections
         // are released.
         base.flushBuffer();
         CloseOpenCursors();
         // Only a handler built with the parameterless constructor owns its context and closes the
         // connections. A borrowed context is left open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Empty here. cleanup calls it between the flush and the closing of the connections.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      protected void initialize_properties( )
      {
         {
            // Sets the three internal names first. WriteEdit uses them as the id attributes of the
            // inputs.
            init_default_properties();
            edtDETValRetPerc_Jsonclick = "";
            edtDETTasa_Jsonclick = "";
            edtDETMntSujetoaRet_Jsonclick = "";
            edtDETCodRet_Jsonclick = "";
            edtDETMontoItem_Jsonclick = "";
            edtDETPrecioUnitario_Jsonclick = "";
            edtDETUniMed_Jsonclick = "";
            edtDETCantidad_Jsonclick = "";
            edtDETNomItem_Jsonclick = "";
            edtavSeparacion_Jsonclick = "";
            edtDETNroLinDet_Jsonclick = "";
            edtavFeemitelefono_Jsonclick = "";
            // Only the phone input starts enabled. The resolution and references inputs below are
            // set to 0 and render disabled.
            edtavFeemitelefono_Enabled = 1;
            edtFEEMIDomFiscal_Jsonclick = "";
            edtFEEMIRznSoc_Jsonclick = "";
            edtFEEMIRUCEmisor_Jsonclick = "";
            edtFEIDDocFchVenc_Jsonclick = "";
            cmbFEIDDocFmaPago_Jsonclick = "";
            edtFEIDDocNro_Jsonclick = "";
            edtFEIDDocSerie_Jsonclick = "";
            cmbFEIDDocTipoCFE_Jsonclick = "";
            edtFETOTTpoMoneda_Jsonclick = "";
            edtFEIDDocFchEmis_Jsonclick = "";
            edtFETOTMntPagar_Jsonclick = "";
            edtFETOTMontoNF_Jsonclick = "";
            edtFETOTMntTotCredFisc_Jsonclick = "";
            edtFETOTMntTotRetenido_Jsonclick = "";
            edtFETOTMntTotal_Jsonclick = "";
            edtFETOTMntIVaenSusp_Jsonclick = "";
            edtFETOTMntExpoyAsim_Jsonclick = "";
            edtFETOTMntIVATasaMin_Jsonclick = "";
            edtFETOTMntNetoIvaTasaMin_Jsonclick = "";
            edtFETOTMntIVATasaBasica_Jsonclick = "";
            edtFETOTMntNetoIVATasaBasica_Jsonclick = "";
            edtFETOTMntNoGrv_Jsonclick = "";
            edtFEHash_Jsonclick = "";
            edtFECAEFVD_Jsonclick = "";
            edtavResolucion_dgi_Jsonclick = "";
            edtavResolucion_dgi_Enabled = 0;
            lblTextblock25_Linktarget = "";
            lblTextblock25_Link = "";
            edtavReferencias_Enabled = 0;
            subGrid2_Allowcollapsing = 0;
            subGrid2_Allowselection = 0;
            subGrid2_Backcoloreven = 15792383;
            subGrid2_Class = "WorkWith";
            subGrid2_Backcolorstyle = 3;
            subGrid2_Visible = 1;
            lblTbresguardos_Visible = 1;
            subGrid1_Allowcollapsing = 0;
            subGrid1_Allowselection = 0;
            subGrid1_Width = 100;
            subGrid1_Titlebackcolor = 4620980;
            subGrid1_Class = "Grid";
            subGrid1_Backcolorstyle = 3;
            subGrid1_Visible = 1;
            imgavQr_Link = "";
            // These six captions are the texts that webExecute writes as spans.
            lblTextblockserie_Caption = "Serie";
            lblTextblockconstancia_Caption = "Constancia";
            lblTextblockdomicilio_Caption = "Text Domicilio";
            lblTextblockreceptor1_Caption = "Text Receptor";
            lblTextblockreceptor_Caption = "Receptor";
            lblTextblocknombre_Caption = "Text Nombre";
            imgavImprimir_Link = "";
            lblTextblock25_Tooltiptext = "";
            imgavImprimir_Linktarget = "";
            imgavImprimir_Tooltiptext = "";
         }
      }

      protected void init_default_properties( )
      {
         // Fixed ids for the three text inputs. If one of these is changed, any other code that
         // refers to that input by this id has to change with it.
         edtavFeemitelefono_Internalname = "vFEEMITELEFONO" ;
         edtavResolucion_dgi_Internalname = "vRESOLUCION_DGI" ;
         edtavReferencias_Internalname = "vREFERENCIAS" ;
      }

      /// <summary>
      /// Each enabled flag is read by WriteEdit, where 0 means disabled and any other value means
      /// enabled.
      /// </summary>
      private int edtavFeemitelefono_Enabled, edtavResolucion_dgi_Enabled, edtavReferencias_Enabled, lblTbresguardos_Visible ;
      private int subGrid1_Allowcollapsing, subGrid1_Allowselection, subGrid1_Width, subGrid1_Titlebackcolor, subGrid1_Backcolorstyle, subGrid1_Visible ;
      private int subGrid2_Allowcollapsing, subGrid2_Allowselection, subGrid2_Backcoloreven, subGrid2_Backcolorstyle, subGrid2_Visible ;
      private string edtavFeemitelefono_Internalname, edtavResolucion_dgi_Internalname, edtavReferencias_Internalname, subGrid1_Class, subGrid2_Class ;
      private string edtDETValRetPerc_Jsonclick, edtDETTasa_Jsonclick, edtDETMntSujetoaRet_Jsonclick, edtDETCodRet_Jsonclick, edtDETMontoItem_Jsonclick, edtDETPrecioUnitario_Jsonclick, edtDETUniMed_Jsonclick, edtDETCantidad_Jsonclick, edtDETNomItem_Jsonclick, edtDETNroLinDet_Jsonclick ;
      private string edtavSeparacion_Jsonclick, edtavFeemitelefono_Jsonclick, edtavResolucion_dgi_Jsonclick, cmbFEIDDocFmaPago_Jsonclick, cmbFEIDDocTipoCFE_Jsonclick, edtFECAEFVD_Jsonclick, edtFEHash_Jsonclick ;
      private string edtFEEMIDomFiscal_Jsonclick, edtFEEMIRznSoc_Jsonclick, edtFEEMIRUCEmisor_Jsonclick, edtFEIDDocFchVenc_Jsonclick, edtFEIDDocNro_Jsonclick, edtFEIDDocSerie_Jsonclick, edtFEIDDocFchEmis_Jsonclick ;
      private string edtFETOTTpoMoneda_Jsonclick, edtFETOTMntPagar_Jsonclick, edtFETOTMontoNF_Jsonclick, edtFETOTMntTotCredFisc_Jsonclick, edtFETOTMntTotRetenido_Jsonclick, edtFETOTMntTotal_Jsonclick, edtFETOTMntIVaenSusp_Jsonclick ;
      private string edtFETOTMntExpoyAsim_Jsonclick, edtFETOTMntIVATasaMin_Jsonclick, edtFETOTMntNetoIvaTasaMin_Jsonclick, edtFETOTMntIVATasaBasica_Jsonclick, edtFETOTMntNetoIVATasaBasica_Jsonclick, edtFETOTMntNoGrv_Jsonclick ;
      private string lblTextblock25_Link, lblTextblock25_Linktarget, lblTextblock25_Tooltiptext, imgavQr_Link, imgavImprimir_Link, imgavImprimir_Linktarget, imgavImprimir_Tooltiptext ;
      private string lblTextblockserie_Caption, lblTextblockconstancia_Caption, lblTextblockdomicilio_Caption, lblTextblockreceptor1_Caption, lblTextblockreceptor_Caption, lblTextblocknombre_Caption ;
   }

}
