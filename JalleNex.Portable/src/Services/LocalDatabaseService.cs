using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Controls;

using SQLite;
using JalleNex.Portable.Services;
using JalleNex.Portable.Models;
using Xamarin.Forms;

namespace JalleNex.Portable.Services {
	/// <summary>
	/// Each instance opens its own connection to dbPath and makes sure the table for T exists. T
	/// must have a parameterless constructor, which SQLite-net needs to build rows.
	/// </summary>
	public class LocalDatabaseService<T>: ILocalDatabaseService<T> where T: new() {
		/// <summary>
		/// Conection SQL Base.
		/// </summary>
		/// <value>The _database.</value>
		readonly SQLiteAsyncConnection _database;

		/// <summary>
		/// Initializes a new instance of the <see cref="T:JalleNex.Portable.Services.LocalDatabaseService`1"/> class.
		/// </summary>
		/// <param name="dbPath">Db path.</param>
		public LocalDatabaseService(string dbPath) {
			try {
				// _database is a readonly field read inside its own constructor, so it is still
				// null here and the check always passes.
				if (_database == null) {
					var device = DependencyService.Get<IDeviceInfoService>();
					var requiredMemory = (long)200 * 1024 * 1024;
					var availableStorageSpace = device.GetAvailableSpaceDatabase();

					// Opening requires at least 200 MiB free: 200 * 1024 * 1024 = 209,715,200
					// bytes. The (long) cast makes the product 64-bit before it is compared with
					// the reported free space.
					if (availableStorageSpace >= requiredMemory) {
						// The second argument asks SQLite-net to store DateTime values as ticks,
						// so every table opened through this path shares that storage format.
						_database = new SQLiteAsyncConnection(dbPath, true);

						// The journal_mode task is neither awaited nor waited on, so it may still
						// be pending when CreateTableAsync is queued on the same connection.
						_database.ExecuteScalarAsync<int>("PRAGMA journal_mode=DELETE"); // PRAGMA desativado compatibilidade para teste em versões de S.O mais antigos.					

						//Cria o documento vazio
						_database.CreateTableAsync<T>().Wait();
					} else {
						Util.RetornaMsg("Espaço insuficiente para criar o banco de dados.", Enumerators.TypeMsgEnum.Error, 3);
						// Util.RetornaMsg has already shown the same text here, and the outer
						// catch then shows it again with an "Erro: " prefix before rethrowing.
						throw new Exception("Espaço insuficiente para criar o banco de dados.");
					}
				}
			} catch (Exception e) {
				Util.RetornaMsg("Erro: " + e.Message, Enumerators.TypeMsgEnum.Error, 3);
				// Rethrowing with "throw" keeps the original stack trace, so a constructor failure
				// reaches the caller after the message is shown.
				throw;
			}
		}

		/// <summary>
		/// Lista todos os registros na base de dados.
		/// </summary>
		/// <returns>The all items.</returns>
		public Task<List<T>> GetAllItems() {
			return _database.Table<T>().ToListAsync();
		}

		/// <summary>
		/// Lista todos os registros na base de dados que atende o filtro.
		/// </summary>
		/// <returns>The all items.</returns>
		/// <param name="filter">Parametro que faz o filtro no banco de dados</param>
		public async Task<List<T>> GetAllItems(Expression<Func<T, bool>> filter) {
			return await _database.Table<T>().Where(filter).ToListAsync();
		}

		/// <summary>
		/// Lista o primeiro registro do banco de dados que atende o filtro.
		/// </summary>
		/// <returns>The all items.</returns>
		/// <param name="filter">Parametro que faz o filtro no banco de dados</param>
		public Task<T> GetFirstOrDefault(Expression<Func<T, bool>> filter) {
			return _database.Table<T>().Where(filter).FirstOrDefaultAsync();
		}

		/// <summary>
		/// Inclui um novo registro
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="item">Item.</param>
		public Task AddItem(T item) {
			return _database.InsertAsync(item);
		}

		/// <summary>
		/// Atualiza o registro existente no banco de dados
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="item">Item.</param>
		public Task UpdateItem(T item) {
			return _database.UpdateAsync(item);
		}

		/// <summary>
		/// Deleta o registro existente no banco de dados de acordo com a Key ele exclui.
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="id">Id.</param>
		public Task DeleteItem(int id) {
			// DeleteAsync<T>(id) finds the row through the primary key of T, so T must declare a
			// primary key for this call to work.
			return _database.DeleteAsync<T>(id);
		}

		/// <summary>
		/// Deleta um registro existente no banco de dados, basta enviar o filtro.
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="filter">Filtro referente ao que deseja apagar.</param>
		public async Task DeleteItemFilter(Expression<Func<T, bool>> filter) {
			// Only the first row that matches is removed, and nothing happens when no row matches.
			var item = await _database.Table<T>().FirstOrDefaultAsync(filter);
			if (item != null) {
				await _database.DeleteAsync(item);
			}
		}

		/// <summary>
		/// Deleta os registros existente no banco de dados, basta enviar o filtro.
		/// </summary>
		/// <returns>The item.</returns>
		/// <param name="filter">Filtro referente ao que deseja apagar.</param>
		public async Task DeleteItems(Expression<Func<T, bool>> filter) {
			// Every matching row is loaded into memory first and then deleted one at a time. No
			// transaction is used, so a failure part way through leaves the earlier deletions in
			// place.
			var item = await _database.Table<T>().Where(filter).ToListAsync();
			foreach (var i in item) {
				await _database.DeleteAsync(i);
			}
		}

        /// <summary>
        /// Each drop blocks on Wait(), so the tables are dropped one after another, in order. When
        /// os is false, only the shared tables listed after this block are dropped and the order
        /// and schedule tables are kept.
        /// </summary>
        public void excluiTabelasBase(bool os) {
            if (os) {
                _database.DropTableAsync<OSInfo>().Wait();
                _database.DropTableAsync<AtvOSInfo>().Wait();
                _database.DropTableAsync<RecursoOSInfo>().Wait();
                _database.DropTableAsync<EspecialidadeOSInfo>().Wait();
                _database.DropTableAsync<InstrucaoOSInfo>().Wait();
                _database.DropTableAsync<OutrosCustosOSInfo>().Wait();
                _database.DropTableAsync<PendenciaOSInfo>().Wait();
                _database.DropTableAsync<MaoObraOSInfo>().Wait();
                _database.DropTableAsync<MaterialOSInfo>().Wait();
                _database.DropTableAsync<ParadaOSInfo>().Wait();
                _database.DropTableAsync<LoteInfo>().Wait();

                _database.DropTableAsync<LancamentoContadorInfo>().Wait();
                _database.DropTableAsync<AgendamentoInfo>().Wait();
                _database.DropTableAsync<AgendamentoOSInfo>().Wait();
                _database.DropTableAsync<AgendamentoSicronizacao>().Wait();
            }

            // AcessoApi is created in createTabelasBase but is never dropped here, so its rows
            // remain after this reset.
            _database.DropTableAsync<NotificacoesInfo>().Wait();
            _database.DropTableAsync<FuncionarioInfo>().Wait();
            _database.DropTableAsync<TipoServicoInfo>().Wait();
            _database.DropTableAsync<TipoFalhaInfo>().Wait();
            _database.DropTableAsync<InstrucaoTrabalhoInfo>().Wait();
            _database.DropTableAsync<EspecialidadeInfo>().Wait();
            _database.DropTableAsync<ClienteInfo>().Wait();
            _database.DropTableAsync<LocalizacaoInfo>().Wait();
            _database.DropTableAsync<ObjetoInfo>().Wait();
            _database.DropTableAsync<ComponenteInfo>().Wait();
            _database.DropTableAsync<PecaInfo>().Wait();
            _database.DropTableAsync<DefeitoInfo>().Wait();
            _database.DropTableAsync<CausaInfo>().Wait();
            _database.DropTableAsync<SolucaoInfo>().Wait();
            _database.DropTableAsync<RecursoInfo>().Wait();
            _database.DropTableAsync<ArtInfo>().Wait();
            _database.DropTableAsync<ContaInfo>().Wait();
            _database.DropTableAsync<ContratoInfo>().Wait();
            _database.DropTableAsync<FormaPagamentoInfo>().Wait();
            _database.DropTableAsync<ContadorInfo>().Wait();
            _database.DropTableAsync<OrcamentoRapidoInfo>().Wait();
            _database.DropTableAsync<ItensOrcamentoRapidoInfo>().Wait();
        }

        /// <summary>
        /// All creation calls block until they finish. The tables guarded by cadastro are created
        /// only when that flag is true, and the tables after the block are always created.
        /// </summary>
        public void createTabelasBase(bool cadastro) {

            if (cadastro) {
                _database.ExecuteScalarAsync<int>("PRAGMA journal_mode=DELETE"); // PRAGMA desativado compatibilidade para teste em versões de S.O mais antigos.					
                 _database.CreateTableAsync<OSInfo>().Wait();
                 _database.CreateTableAsync<AtvOSInfo>().Wait();
                 _database.CreateTableAsync<RecursoOSInfo>().Wait();
                 _database.CreateTableAsync<EspecialidadeOSInfo>().Wait();
                 _database.CreateTableAsync<InstrucaoOSInfo>().Wait();
                 _database.CreateTableAsync<OutrosCustosOSInfo>().Wait();
                 _database.CreateTableAsync<PendenciaOSInfo>().Wait();
                 _database.CreateTableAsync<MaoObraOSInfo>().Wait();
                 _database.CreateTableAsync<MaterialOSInfo>().Wait();
                 _database.CreateTableAsync<ParadaOSInfo>().Wait();
                 _database.CreateTableAsync<LoteInfo>().Wait();

                 _database.CreateTableAsync<LancamentoContadorInfo>().Wait();
                 _database.CreateTableAsync<AgendamentoInfo>().Wait();
                 _database.CreateTableAsync<AgendamentoOSInfo>().Wait();
                 _database.CreateTableAsync<AgendamentoSicronizacao>().Wait();
            }

            _database.CreateTableAsync<AcessoApi>().Wait();
            _database.CreateTableAsync<NotificacoesInfo>().Wait();
            _database.CreateTableAsync<FuncionarioInfo>().Wait();
            _database.CreateTableAsync<TipoServicoInfo>().Wait();
            _database.CreateTableAsync<TipoFalhaInfo>().Wait();
            _database.CreateTableAsync<InstrucaoTrabalhoInfo>().Wait();
            _database.CreateTableAsync<EspecialidadeInfo>().Wait();
            _database.CreateTableAsync<ClienteInfo>().Wait();
            _database.CreateTableAsync<LocalizacaoInfo>().Wait();
            _database.CreateTableAsync<ObjetoInfo>().Wait();
            _database.CreateTableAsync<ComponenteInfo>().Wait();
            _database.CreateTableAsync<PecaInfo>().Wait();
            _database.CreateTableAsync<DefeitoInfo>().Wait();
            _database.CreateTableAsync<CausaInfo>().Wait();
            _database.CreateTableAsync<SolucaoInfo>().Wait();
            _database.CreateTableAsync<RecursoInfo>().Wait();
            _database.CreateTableAsync<ArtInfo>().Wait();
            _database.CreateTableAsync<ContaInfo>().Wait();
            _database.CreateTableAsync<ContratoInfo>().Wait();
            _database.CreateTableAsync<FormaPagamentoInfo>().Wait();
            _database.CreateTableAsync<ContadorInfo>().Wait();
            _database.CreateTableAsync<OrcamentoRapidoInfo>().Wait();
            _database.CreateTableAsync<ItensOrcamentoRapidoInfo>().Wait();
        }
    }
}
