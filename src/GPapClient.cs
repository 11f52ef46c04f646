/*
 * Extends the base client with an app-logic object of type T, created once through the user
 * process in the constructor and exposed to subclasses as AppLogic.
 */
using Telvovio;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Client
{
  public class GPapClient<T> : GPapBaseClient, IGObject
  {
      private GUserProcess m_userProcess;
      private T m_oAppLogic;

      protected T AppLogic
      {
          get
          {
              return this.m_oAppLogic;
          }
      }

      public GPapClient(GUserProcess userProcess)
          : base(userProcess)
      {  
        m_oAppLogic = (T)userProcess.CreateObject(typeof(T));
        m_userProcess = userProcess;
      }

  }
}
