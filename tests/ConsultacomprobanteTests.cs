/*
 * Tests run the consultacomprobante page against a hand-built HttpContext whose response writes
 * into a StringWriter, then check the HTML it produced and whether it disposed the connections in
 * its GxContext.
 */
using System.Data.SqlClient ;
using System.IO ;
using System.Web ;
using GeneXus.Application ;
using GeneXus.Programs ;
using Xunit ;

public class ConsultacomprobanteTests
{
   /// <summary>
   /// The file path and query string are empty, and every response write lands in output.
   /// </summary>
   static HttpContext Request( StringWriter output )
   {
      return new HttpContext( new HttpRequest( "", "http://localhost/consultacomprobante.aspx", ""), new HttpResponse( output)) ;
   }

   [Fact]
   public void WritesItsControls( )
   {
      StringWriter output = new StringWriter( ) ;
      new consultacomprobante( ).ProcessRequest( Request( output)) ;
      string html = output.ToString( ) ;
      Assert.Contains( ">Constancia<", html) ;
      Assert.Contains( "id=\"vFEEMITELEFONO\">", html) ;
      Assert.Contains( "id=\"vRESOLUCION_DGI\" disabled>", html) ;
      Assert.Contains( "class=\"WorkWith\"", html) ;
   }

   [Fact]
   public void MainPageClosesItsConnections( )
   {
      consultacomprobante page = new consultacomprobante( ) ;
      SqlConnection connection = new SqlConnection( ) ;
      bool closed = false ;
      // The connection is never opened, so no database is needed, and Disposed shows the page
      // disposed it.
      connection.Disposed += ( sender, e ) => closed = true ;
      page.context.Connections.Add( connection) ;
      page.ProcessRequest( Request( new StringWriter( ))) ;
      Assert.True( closed) ;
      Assert.Empty( page.context.Connections) ;
   }

   [Fact]
   public void PageInCallersContextLeavesItsConnection( )
   {
      StringWriter output = new StringWriter( ) ;
      GxContext caller = new GxContext( ) ;
      // Set here because webExecute below bypasses ProcessRequest, which would otherwise set it.
      caller.HttpContext = Request( output) ;
      SqlConnection connection = new SqlConnection( ) ;
      caller.Connections.Add( connection) ;
      new consultacomprobante( caller).webExecute( ) ;
      // Assert.Single demands exactly one remaining connection and returns it for the identity
      // check.
      Assert.Same( connection, Assert.Single( caller.Connections)) ;
      Assert.Contains( ">Serie<", output.ToString( )) ;
   }
}
