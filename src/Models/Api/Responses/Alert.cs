/*
 * Carries the status of an API request as a code, title, message, level and sticky flag. It is
 * filled either by an instance setter on an existing object or by a static factory that returns a
 * new one. Each of them writes all five properties, so the last setter called wins. Level is
 * "success" for codes 200 and 202 and "error" for 400 and 500.
 */
using EvviVel.Interfaces;

namespace EvviVel.Models.Api.Responses
{
	public class Alert
	{
		/// <summary>
		/// The code and level values that the other members set and that callers compare against.
		/// </summary>
		public static class Const
		{
			/// <summary>
			/// The setters and factories write the literals "200" and "success" themselves. Editing
			/// these constants therefore changes only the comparisons made against them.
			/// </summary>
			public const string Code200 = "200";
			public const string LevelSuccess = "success";
		}

		public string Code { get; set; } //Код ( 500 , 400 )
		public string Title { get; set; } //Наименование ( Bad Request )
		public string Message { get; set; } //Сообщение об ошибке
		public string Level { get; set; } // Уровень предупреждения success и error (успешно или ошибка)
		public bool Sticky { get; set; } //Показывать сообщение постоянно 

		/// <summary>
		/// Message stays null unless one is passed, whereas GetOk supplies a default text.
		/// </summary>
		public void Ok(string message = null)
		{
			Code = "200";
			Title = "OK";
			Level = "success";
			Message = message;
			Sticky = false;
		}

		/// <summary>
		/// The title here is "BadRequest", while GetBadRequest defaults to "Bad Request", so a
		/// title check sees two forms for code 400.
		/// </summary>
		public void BadRequest(string message = null, bool sticky = true)
		{
			Code = "400";
			Title = "BadRequest";
			Level = "error";
			Message = message;
			Sticky = sticky;
		}

		/// <summary>
		/// The title here is "InternalError", while GetInternalError defaults to "Internal Server
		/// Error".
		/// </summary>
		public void InternalError(string message = null, bool sticky = true)
		{
			Code = "500";
			Title = "InternalError";
			Level = "error";
			Message = message;
			Sticky = sticky;
		}

		/// <summary>
		/// Message has no default here, and sticky defaults to false, unlike the error setters.
		/// </summary>
		public void Accepted(string message, bool sticky = false)
		{
			Code = "202";
			Title = "Accepted";
			Level = "success";
			Message = message;
			Sticky = sticky;
		}

		public static Alert GetOk(string message = "Успешный запрос.", string title = "OK")
		{
			return new Alert()
			{
				Code = "200",
				Title = title,
				Message = message,
				Level = "success",
				Sticky = false
			};
		}

		/// <summary>
		/// There is no sticky parameter, so alerts built here are never sticky.
		/// </summary>
		public static Alert GetAccepted(string message = "Запрос был принят на обработку, но она не завершена. Клиенту не обязательно дожидаться окончательной передачи сообщения, так как может быть начат очень долгий процесс.",
			string title = "Accepted")
		{
			return new Alert()
			{
				Code = "202",
				Title = title,
				Message = message,
				Level = "success",
				Sticky = false
			};
		}

		public static Alert GetBadRequest(string message = "Сервер обнаружил в запросе клиента синтаксическую ошибку.", string title = "Bad Request", bool sticky = true)
		{
			return new Alert()
			{
				Code = "400",
				Title = title,
				Message = message,
				Level = "error",
				Sticky = sticky
			};
		}

		/// <summary>
		/// The code-500 error alert of GetInternalError, carrying the given message.
		/// </summary>
		public static Alert GetCode500(string message) => GetInternalError(message);

		/// <summary>
		/// GetCode500 forwards here with only a message, so it gets the default title and sticky
		/// true.
		/// </summary>
		public static Alert GetInternalError(string message = "Внутренняя ошибка сервера, которая не входит в рамки остальных ошибок класса.", string title = "Internal Server Error", bool sticky = true)
		{
			return new Alert()
			{
				Code = "500",
				Title = title,
				Message = message,
				Level = "error",
				Sticky = sticky
			};
		}
	}
}
