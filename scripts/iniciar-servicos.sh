#!/usr/bin/env bash
# Sobe em segundo plano os substitutos dos serviços externos (a solução já compilada com dotnet build):
#   eSocial (stubs/eSocialWebService)  em http://127.0.0.1:8701/  (PORTA_ESOCIAL)
#   eConsignado (stubs/eConsignadoApi) em http://127.0.0.1:8702/  (PORTA_ECONSIGNADO)
# Espera a linha "pronto" de cada um e grava os PIDs em $SERVICOS_DIR/servicos.pid
# (padrão /tmp/eSocialCargaInicial-servicos, onde ficam também os logs).
#
#   scripts/iniciar-servicos.sh          inicia
#   scripts/iniciar-servicos.sh parar    para
#
# Os servidores param quando a entrada padrão deles fecha: ela é um FIFO mantido aberto por um "sleep";
# parar encerra esse sleep e, se algum servidor não sair em 5 s, manda-lhe SIGTERM.
set -euo pipefail

raiz="$(cd "$(dirname "$0")/.." && pwd)"
dir="${SERVICOS_DIR:-/tmp/eSocialCargaInicial-servicos}"
arquivo_pid="$dir/servicos.pid"
entrada="$dir/entrada"
porta_esocial="${PORTA_ESOCIAL:-8701}"
porta_econsignado="${PORTA_ECONSIGNADO:-8702}"
configuracao="${CONFIGURACAO:-Debug}"

exe_esocial="$raiz/stubs/eSocialWebService/bin/$configuracao/net48/eSocialWebService.exe"
exe_econsignado="$raiz/stubs/eConsignadoApi/bin/$configuracao/net48/eConsignadoApi.exe"

# o PID ainda é o processo registrado (e não outro que reaproveitou o número)?
vivo() {
    local pid="$1" marca="$2" estado
    [ -n "$pid" ] || return 1
    estado="$(awk '{print $3}' "/proc/$pid/stat" 2>/dev/null || true)"
    [ -n "$estado" ] && [ "$estado" != Z ] && tr '\0' ' ' < "/proc/$pid/cmdline" 2>/dev/null | grep -q -- "$marca"
}

marca_de() {
    case "$1" in
        esocial) echo "eSocialWebService.exe" ;;
        econsignado) echo "eConsignadoApi.exe" ;;
        entrada) echo "sleep" ;;
    esac
}

parar() {
    [ -f "$arquivo_pid" ] || { echo "Serviços não estão iniciados ($arquivo_pid não existe)."; return 0; }

    local nome pid
    # fecha a entrada dos servidores
    while read -r nome pid; do
        [ "$nome" = entrada ] && vivo "$pid" sleep && kill "$pid" 2>/dev/null || true
    done < "$arquivo_pid"

    while read -r nome pid; do
        [ "$nome" = entrada ] && continue
        local marca
        marca="$(marca_de "$nome")"
        for _ in $(seq 50); do
            vivo "$pid" "$marca" || break
            sleep 0.1
        done
        if vivo "$pid" "$marca"; then
            kill -TERM "$pid" 2>/dev/null || true
        fi
        echo "$nome parado (PID $pid)."
    done < "$arquivo_pid"

    rm -f "$arquivo_pid" "$entrada"
}

esperar_pronto() {
    local nome="$1" pid="$2" log="$3" exe="$4"
    for _ in $(seq 300); do
        if grep -q "pronto" "$log" 2>/dev/null; then
            echo "$(head -n 1 "$log") (PID $pid)"
            return 0
        fi
        if ! vivo "$pid" "$exe"; then
            echo "$nome não subiu; log em $log:" >&2
            cat "$log" >&2
            return 1
        fi
        sleep 0.1
    done
    echo "$nome não ficou pronto em 30 s; log em $log" >&2
    return 1
}

iniciar() {
    for exe in "$exe_esocial" "$exe_econsignado"; do
        [ -f "$exe" ] || { echo "Não encontrado: $exe (compile antes: dotnet build eSocialCargaInicial.sln)" >&2; exit 1; }
    done

    if [ -f "$arquivo_pid" ]; then
        local nome pid todos=1
        while read -r nome pid; do
            vivo "$pid" "$(marca_de "$nome")" || todos=0
        done < "$arquivo_pid"
        if [ "$todos" = 1 ]; then
            echo "Serviços já iniciados (PIDs em $arquivo_pid)."
            return 0
        fi
        parar >/dev/null
    fi

    mkdir -p "$dir"
    rm -f "$entrada"
    mkfifo "$entrada"

    # cada servidor abre o FIFO para leitura (bloqueia até haver quem escreva: o sleep logo abaixo)
    nohup mono "$exe_esocial" "$porta_esocial" "$raiz/004_eSocialModel/Esquemas" < "$entrada" > "$dir/esocial.log" 2>&1 &
    local pid_esocial=$!
    nohup mono "$exe_econsignado" "$porta_econsignado" "$raiz/stubs/eConsignadoApi/dados.json" < "$entrada" > "$dir/econsignado.log" 2>&1 &
    local pid_econsignado=$!
    nohup sleep infinity > "$entrada" 2>/dev/null &
    local pid_entrada=$!

    printf 'esocial %s\neconsignado %s\nentrada %s\n' "$pid_esocial" "$pid_econsignado" "$pid_entrada" > "$arquivo_pid"

    if ! esperar_pronto eSocialWebService "$pid_esocial" "$dir/esocial.log" eSocialWebService.exe \
        || ! esperar_pronto eConsignadoApi "$pid_econsignado" "$dir/econsignado.log" eConsignadoApi.exe; then
        parar >/dev/null
        exit 1
    fi
    echo "PIDs em $arquivo_pid; logs em $dir. Para parar: $0 parar"
}

case "${1:-iniciar}" in
    iniciar) iniciar ;;
    parar) parar ;;
    *) echo "uso: $0 [parar]" >&2; exit 2 ;;
esac
