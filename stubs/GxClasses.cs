// Stand-in for the GeneXus standard classes, which no registry serves: only what this page calls.
using System.Collections.Generic ;
using System.Data ;
using System.Text ;
using System.Web ;
namespace GeneXus.Http.Server { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Utils { }
namespace GeneXus.SoapClient { }
namespace GeneXus.Services { }
namespace GeneXus.XML { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.WebControls { }
namespace GeneXus.XMLSerialize { }
namespace GeneXus.SoapSerialization { }
namespace GeneXus.Encryption { }
namespace GeneXus.Artech.Data { }
namespace GeneXus.Connection { }
namespace GeneXus.Application {
   // Answers one request: its HTTP context, the page's output and the connections held open.
   public class GxContext
   {
      public HttpContext HttpContext ;
      public List<IDbConnection> Connections = new List<IDbConnection>( ) ;
      public StringBuilder Buffer = new StringBuilder( ) ;

      public void WriteHtmlText( string text )
      {
         Buffer.Append( text) ;
      }

      public void CloseConnections( )
      {
         foreach ( IDbConnection connection in Connections )
         {
            connection.Dispose( ) ;
         }
         Connections.Clear( ) ;
      }
   }
}
namespace GeneXus.Http {
   public abstract class GXHttpHandler : IHttpHandler
   {
      public GeneXus.Application.GxContext context ;
      protected bool IsMain ;

      public bool IsReusable => false ;

      public void ProcessRequest( HttpContext httpContext )
      {
         context.HttpContext = httpContext ;
         webExecute( ) ;
      }

      public abstract void webExecute( ) ;

      protected void flushBuffer( )
      {
         context.HttpContext.Response.Write( context.Buffer.ToString( )) ;
         context.Buffer.Clear( ) ;
      }
   }
}
