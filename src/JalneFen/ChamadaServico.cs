namespace JalneFen {
    
    /// <summary>
    /// The call of ConsumerServiceScheduleClient.RetrieveSchedule, for the clients of the other
    /// service references: logs the request XML (appending unless sobreescreve), calls the
    /// operation, sets retorno to "OK" and logs the reply (a failure of that log keeps the reply); on
    /// an exception of the call sets retorno to its message, logs it and returns an empty reply.
    /// </summary>
    internal static class ChamadaServico {
        
        internal static TResponse Chama<TRequest, TResponse>(string operacao, TRequest request, System.Func<TRequest, TResponse> chamada, string arquivoLog, bool sobreescreve, ref string retorno)
                where TResponse : class, new() {
            Grava(arquivoLog, !sobreescreve, "= " + operacao + " - XML de Envio ============================", request);
            TResponse retVal = null;
            try {
                retVal = chamada(request);
                retorno = "OK";
                Grava(arquivoLog, true, "= " + operacao + " - XML de Retorno ==========================", retVal);
                return retVal;
            }
            catch (System.Exception ex) {
                // The call succeeded and only writing its reply to the log failed.
                if (retVal != null) { return retVal; }
                retorno = ex.Message;
                if (arquivoLog.Length>0) {
                    System.IO.StreamWriter log= 
                        new System.IO.StreamWriter(arquivoLog,true);
                    log.WriteLine("= " + operacao + " - Erro de Retorno ==========================");
                    log.WriteLine("Exception {0}.", ex);
                    log.WriteLine("");
                    log.Close();
                }
                return new TResponse();
            }
        }
        
        private static void Grava(string arquivoLog, bool acrescenta, string titulo, object mensagem) {
            if (arquivoLog.Length>0) {
                using (System.IO.StreamWriter log= 
                    new System.IO.StreamWriter(arquivoLog,acrescenta)) {
                    log.WriteLine(titulo);
                    System.Xml.Serialization.XmlSerializer xsLog=
                        new System.Xml.Serialization.XmlSerializer(mensagem.GetType());
                    xsLog.Serialize(log, mensagem);
                    log.WriteLine("");
                    log.WriteLine("");
                }
            }
        }
    }
}
